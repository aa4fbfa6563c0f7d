/*
 * Turns a GUITexture into a round touch pad on the lower left of the screen. Every frame it sets a
 * square inset from the screen width and animates a quick shrink after a hit. It plays HitClip
 * when a new touch falls within a circle over the pad.
 */
using System;
using UnityEngine;

[Serializable]
public class snare : MonoBehaviour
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
		this.SizeDivisor = 7.5f;
		// Because tempo starts at exactly 1, neither size branch in Update runs, and SizeDivisor
		// stays at 7.5 until the first hit.
		this.tempo = 1f;
	}

	public virtual void Update()
	{
		float x = (float)Screen.width / 3.8f;
		int y = Screen.height / 5;
		float width = (float)Screen.width / this.SizeDivisor;
		// Height is also taken from Screen.width, so the inset stays square and matches the
		// circular hit test.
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
			// A hit zeroes tempo, which then gains 5 per second. The divisor moves from 8.5 back
			// to 7.5 over about 0.2 s.
			this.SizeDivisor = 8.5f - this.tempo;
		}
		if (this.tempo > 1f)
		{
			this.SizeDivisor = 7.5f;
			this.cont = false;
		}
		if (Input.touchCount > 0)
		{
			int i = 0;
			Touch[] touches = Input.touches;
			while (i < touches.Length)
			{
				this.PosClique = touches[i].position;
				// W/7.5 as a float minus W/15 as an integer gives about half the resting width.
				// With W = 1280 this is 170.7 - 85 = 85.7 pixels.
				this.PosLimite.x = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.position.x + (float)(Screen.width / 7.5f) - (float)(Screen.width / 15);
				this.PosLimite.y = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.position.y + (float)(Screen.width / 7.5f) - (float)(Screen.width / 15);
				this.raio = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.width / 2f;
				this.distancia = Vector2.Distance(this.PosClique, this.PosLimite);
				if (touches[i].phase == TouchPhase.Began)
				{
					// Only touches in their first frame that lie strictly closer than raio count.
					// The fields keep whatever the last touch examined left.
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
