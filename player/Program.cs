// The start: does Unity's part for the scripts of src/. It builds the scene in code, calls each
// script's Start once, then runs one frame of 1/60 s for each line of standard input, which lists
// the touches (x,y pixel pairs) and the back key (esc) of that frame. See README.md.
using System;
using System.Linq;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
Time.deltaTime = 1f / 60f;
Pad<closed>("closed-hihat");
Pad<HiHatOpenPad>("open-hihat");
Pad<KickPad>("kick");
Pad<RidePad>("ride");
Pad<TomPad>("tom");
Pad<TomPadOne>("tom-one");
Pad<TomPadTwo>("tom-two");
Pad<snare>("snare");
Pad<splash1>("splash-1");
Pad<splash2>("splash-2");
GameObject background = new GameObject("background");
GUITexture backgroundTexture = background.AddComponent<GUITexture>();
background.AddComponent<FullScreenFader>();
new GameObject("splash-screen").AddComponent<destroy>();
new GameObject("back-key").AddComponent<escape>();
Call("Start");
Vector2[] fingersBefore = new Vector2[0];
string line;
for (int frame = 0; !Application.hasQuit && (line = Console.ReadLine()) != null; frame++)
{
	Time.time = frame * Time.deltaTime;
	foreach (GameObject gone in GameObject.DestroyDue())
	{
		Console.WriteLine($"{Time.time:0.000} destroyed {gone.name}");
	}
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	Vector2[] fingers = words.Where(word => word != "esc").Select(word => word.Split(',')).Select(xy => new Vector2(float.Parse(xy[0]), float.Parse(xy[1]))).ToArray();
	// A finger at the same spot as in the frame before is held; any other begins.
	Input.touches = fingers.Select(finger => new Touch { position = finger, phase = fingersBefore.Contains(finger) ? TouchPhase.Stationary : TouchPhase.Began }).ToArray();
	Input.keysDown = words.Contains("esc") ? new[] { KeyCode.Escape } : new KeyCode[0];
	fingersBefore = fingers;
	Call("Update");
	if (Application.hasQuit)
	{
		Console.WriteLine($"{Time.time:0.000} quit");
	}
}
foreach (GameObject gameObject in GameObject.scene)
{
	foreach (GUITexture texture in gameObject.components.OfType<GUITexture>())
	{
		Rect inset = texture.pixelInset;
		Console.WriteLine($"{gameObject.name} x {inset.x:0.##} y {inset.y:0.##} width {inset.width:0.##} height {inset.height:0.##}");
	}
}
Console.WriteLine($"background blue {backgroundTexture.color.b:0.###}");

// Makes a pad: a GUITexture, an AudioSource and the pad's script, whose clip is a placeholder named
// after the drum (there is no sound data).
void Pad<T>(string drum) where T : MonoBehaviour, new()
{
	GameObject pad = new GameObject(drum);
	pad.AddComponent<GUITexture>();
	pad.AddComponent<AudioSource>();
	T script = pad.AddComponent<T>();
	(typeof(T).GetField("HitClip") ?? typeof(T).GetField("TomSound")).SetValue(script, new AudioClip { name = drum });
}

// Calls the method of that name on each script of each object in the scene, as Unity does with
// Start and Update.
void Call(string method)
{
	foreach (GameObject gameObject in GameObject.scene)
	{
		foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>())
		{
			script.GetType().GetMethod(method).Invoke(script, null);
		}
	}
}
