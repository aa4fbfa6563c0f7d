/*
 * Draws a square tom pad on a GUITexture and plays TomSound when a touch begins inside a circle
 * over it, followed by a brief shrink-and-regrow pulse. Each frame Update lays the pad out from
 * the screen size, advances the pulse timer while cont is set, then hit-tests every touch; a hit
 * resets tempo and sets cont, which drives the size changes in later frames.
 */
using System;
using UnityEngine;

[Serializable]
public class TomPadOne : MonoBehaviour {
	public Vector2 PosClique;

	public Vector2 PosLimite;

	public float distancia;

	public float raio;

	public AudioClip TomSound;

	public float SizeDivisor;

	public float tempo;

	public bool cont;

	public virtual void Start() {
		// tempo starting at 1 keeps the pulse idle until the first hit.
		SizeDivisor = 7.5f;
		tempo = 1;
	}

	public virtual void Update() {
		Rect pixelInset = GetComponent<GUITexture>().pixelInset;
		// pixelInset returns a Rect copy, so each edit is assigned back; both sides use screen
		// width to keep the pad square.
		pixelInset.x = UnityEngine.Screen.width / 2;
		GetComponent<GUITexture>().pixelInset = pixelInset;
		pixelInset = GetComponent<GUITexture>().pixelInset;
		pixelInset.y = UnityEngine.Screen.height / 2.2f;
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
		// At 5 per second the pulse lasts 0.2 s: the divisor climbs back from 8.5 to 7.5, so on a
		// 1500-wide screen the pad grows from about 176 to 200 pixels.
		if (tempo < 1) {
			SizeDivisor = 8.5f - tempo;
		}
		if (tempo > 1) {
			SizeDivisor = 7.5f;
			cont = false;
		}
		if (UnityEngine.Input.touchCount > 0) {
			Touch[] touches = UnityEngine.Input.touches;
			for (int i = 0; i < touches.Length; i++) {
				Touch touch = touches[i];
				PosClique = touch.position;
				// width/7.5 minus width/15 is half the resting side (1500 wide: 200 - 100 = 100),
				// centring the hit circle on the resting pad.
				PosLimite.x = GetComponent<GUITexture>().pixelInset.position.x + UnityEngine.Screen.width / 7.5f - UnityEngine.Screen.width / 15;
				PosLimite.y = GetComponent<GUITexture>().pixelInset.position.y + UnityEngine.Screen.width / 7.5f - UnityEngine.Screen.width / 15;
				raio = GetComponent<GUITexture>().pixelInset.width / 2;
				distancia = Vector2.Distance(PosClique, PosLimite);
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
