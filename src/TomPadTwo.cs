/*
 * Same tom pad behaviour as TomPadOne, but placed lower and further right and drawn larger, at
 * screen width / 6.5 instead of / 7.5. Update repositions and resizes the GUITexture each frame,
 * runs the 0.2-second pulse while cont is true, and plays TomSound when a touch begins within half
 * the current pad width of the pad's centre.
 */
using System;
using UnityEngine;

[Serializable]
public class TomPadTwo : MonoBehaviour {
	public Vector2 PosClique;

	public Vector2 PosLimite;

	public float distancia;

	public float raio;

	public AudioClip TomSound;

	public float SizeDivisor;

	public float tempo;

	public bool cont;

	public virtual void Start() {
		SizeDivisor = 6.5f;
		tempo = 1;
	}

	public virtual void Update() {
		Rect pixelInset = GetComponent<GUITexture>().pixelInset;
		// Division by float keeps fractional pixel positions; the pad sits about 60% across and
		// 18% up the screen.
		pixelInset.x = UnityEngine.Screen.width / 1.68f;
		GetComponent<GUITexture>().pixelInset = pixelInset;
		pixelInset = GetComponent<GUITexture>().pixelInset;
		pixelInset.y = UnityEngine.Screen.height / 5.5f;
		GetComponent<GUITexture>().pixelInset = pixelInset;
		pixelInset = GetComponent<GUITexture>().pixelInset;
		pixelInset.width = UnityEngine.Screen.width / SizeDivisor;
		GetComponent<GUITexture>().pixelInset = pixelInset;
		pixelInset = GetComponent<GUITexture>().pixelInset;
		pixelInset.height = UnityEngine.Screen.width / SizeDivisor;
		GetComponent<GUITexture>().pixelInset = pixelInset;
		if (cont) {
			tempo += 5 * UnityEngine.Time.deltaTime;
		}
		// During the pulse the divisor runs from 7.5 down to 6.5; on a 1300-wide screen the side
		// goes from about 173 to 200 pixels.
		if (tempo < 1) {
			SizeDivisor = 7.5f - tempo;
		}
		// Exactly tempo == 1 matches neither branch, leaving the divisor unchanged for that frame.
		if (tempo > 1) {
			SizeDivisor = 6.5f;
			cont = false;
		}
		if (UnityEngine.Input.touchCount > 0) {
			Touch[] touches = UnityEngine.Input.touches;
			for (int i = 0; i < touches.Length; i++) {
				Touch touch = touches[i];
				PosClique = touch.position;
				// Offset width/6.5 minus width/13 is half the resting side (1300 wide: 200 - 100 =
				// 100).
				PosLimite.x = GetComponent<GUITexture>().pixelInset.position.x + UnityEngine.Screen.width / 6.5f - UnityEngine.Screen.width / 13;
				PosLimite.y = GetComponent<GUITexture>().pixelInset.position.y + UnityEngine.Screen.width / 6.5f - UnityEngine.Screen.width / 13;
				raio = GetComponent<GUITexture>().pixelInset.width / 2;
				distancia = Vector2.Distance(PosClique, PosLimite);
				// Only the Began phase counts, so a held or moving finger plays the sound once.
				if (touch.phase == TouchPhase.Began && !(distancia >= raio)) {
					GetComponent<AudioSource>().clip = TomSound;
					GetComponent<AudioSource>().Play();
					tempo = 0f;
					cont = true;
				}
			}
		}
	}

	public virtual void Main() {
	}
}
