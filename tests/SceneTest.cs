// The base of the tests: sets the stand-in's statics afresh for each test, makes pads as the player
// does and runs frames as the player does.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-in keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
	protected SceneTest()
	{
		GameObject.scene.Clear();
		Screen.width = 1080;
		Screen.height = 1920;
		Time.time = 0f;
		Time.deltaTime = 1f / 60f;
		Input.keysDown = new KeyCode[0];
		Application.hasQuit = false;
	}

	// A GameObject with a GUITexture, an AudioSource and the pad's script, whose clip is named after
	// the script; started.
	protected static MonoBehaviour Pad(Type script)
	{
		GameObject pad = new GameObject(script.Name);
		pad.AddComponent<GUITexture>();
		pad.AddComponent<AudioSource>();
		MonoBehaviour drum = (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(script).Invoke(pad, null);
		(script.GetField("HitClip") ?? script.GetField("TomSound")).SetValue(drum, new AudioClip { name = script.Name });
		((dynamic)drum).Start();
		return drum;
	}

	// Runs frames with these touches: the objects whose Destroy time has come leave the scene, then
	// each script still in it updates.
	protected static void Frames(int count, params Touch[] touches)
	{
		Input.touches = touches;
		for (int frame = 0; frame < count; frame++)
		{
			GameObject.DestroyDue();
			foreach (MonoBehaviour script in GameObject.scene.SelectMany(gameObject => gameObject.components.OfType<MonoBehaviour>()))
			{
				((dynamic)script).Update();
			}
			Time.time += Time.deltaTime;
		}
	}

	protected static Touch Finger(float x, float y, TouchPhase phase)
	{
		return new Touch { position = new Vector2(x, y), phase = phase };
	}
}
