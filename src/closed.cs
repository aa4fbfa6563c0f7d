/*
 * Makes a GUITexture a round touch pad on the left side of the screen. Each frame it lays out a
 * square inset from the screen width and runs a short shrink after a hit. It plays HitClip for any
 * touch that begins inside a circle over the pad.
 */
using System;
using UnityEngine;

[Serializable]
public class closed : MonoBehaviour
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
		// At exactly 1, tempo passes neither size test in Update, so SizeDivisor holds its resting
		// 9 until a hit.
		this.tempo = 1f;
	}

	public virtual void Update()
	{
		int x = Screen.width / 7;
		// Same column as the pad at W/7, but raised to about 38% of the height.
		float y = (float)Screen.height / 2.6f;
		float width = (float)Screen.width / this.SizeDivisor;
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
			// After a hit, tempo goes from 0 up at 5 per second. The divisor returns from 10 to 9
			// within about 0.2 s, briefly shrinking the pad.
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
				// Integer W/9 - W/18 is half the resting width, which places PosLimite at the pad
				// centre. With W = 1280 the offset is 71 pixels.
				this.PosLimite.x = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.position.x + (float)(Screen.width / 9) - (float)(Screen.width / 18);
				this.PosLimite.y = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.position.y + (float)(Screen.width / 9) - (float)(Screen.width / 18);
				// raio uses the current animated width, while the centre offset above uses the
				// resting size.
				this.raio = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset.width / 2f;
				this.distancia = Vector2.Distance(this.PosClique, this.PosLimite);
				if (touches[i].phase == TouchPhase.Began)
				{
					// Counts only touches in their first frame lying strictly inside raio. Every
					// qualifying touch restarts the clip.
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
