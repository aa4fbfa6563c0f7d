/*
 * Turns a GUITexture into a round touch pad. Each frame it sizes a square inset from the screen
 * width and runs a short shrink animation after a hit. It plays HitClip for any touch that begins
 * inside a circle over the pad.
 */
using System;
using UnityEngine;

[Serializable]
public class HiHatOpenPad : MonoBehaviour
{
	public Vector2 PosClique;

	public Vector2 PosLimite;

	public float distancia;

	public float raio;

	public AudioClip HitClip;

	public float SizeDivisor;

	public float tempo;

	public bool cont;

	public virtual void Start()
	{
		this.SizeDivisor = 9f;
		// While tempo is exactly 1, neither size branch in Update fires, so SizeDivisor stays at
		// its resting 9 until the first hit.
		this.tempo = 1f;
	}

	public virtual void Update()
	{
		int x = Screen.width / 7;
		int y = Screen.height / 8;
		float width = (float)Screen.width / this.SizeDivisor;
		// Height also comes from Screen.width, which keeps the pad square on any aspect ratio.
		float height = (float)Screen.width / this.SizeDivisor;
		Rect pixelInset = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset.x = x;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset;
		Rect pixelInset2 = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset2.y = y;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset2;
		Rect pixelInset3 = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset3.width = width;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset3;
		Rect pixelInset4 = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset4.height = height;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset4;
		if (this.cont)
		{
			this.tempo += 5f * Time.deltaTime;
		}
		if (this.tempo < 1f)
		{
			// A hit sets tempo to 0, and it then rises 5 per second. The divisor eases from 10
			// back to 9 over about 0.2 s, briefly shrinking the pad.
			this.SizeDivisor = 10f - this.tempo;
		}
		if (this.tempo > 1f)
		{
			this.SizeDivisor = 9f;
			this.cont = false;
		}
		if (Input.touchCount > 0)
		{
			int i = 0;
			Touch[] touches = Input.touches;
			while (i < touches.Length)
			{
				this.PosClique = touches[i].position;
				// The offset W/9 - W/18 is half the resting width, which approximates the pad
				// centre. With W = 1280, integer division gives 142 - 71 = 71 pixels.
				this.PosLimite.x = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.position.x + (float)(Screen.width / 9) - (float)(Screen.width / 18);
				this.PosLimite.y = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.position.y + (float)(Screen.width / 9) - (float)(Screen.width / 18);
				this.raio = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.width / 2f;
				this.distancia = Vector2.Distance(this.PosClique, this.PosLimite);
				if (touches[i].phase == TouchPhase.Began)
				{
					// A touch counts only in the frame it begins, and only when it lies strictly
					// inside raio. Each hit reassigns HitClip and restarts playback.
					if (!(this.distancia >= this.raio))
					{
						((AudioSource)base.GetComponent(typeof(AudioSource))).clip = this.HitClip;
						((AudioSource)base.GetComponent(typeof(AudioSource))).Play();
						this.tempo = 0f;
						this.cont = true;
					}
				}
				i++;
			}
		}
	}

	public virtual void Main()
	{
	}
}
