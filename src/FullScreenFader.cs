/*
 * Fills the screen with a GUITexture whose blue channel rises from 0 to 0.5 and falls back once
 * every two seconds. The inset is resized every frame, so it follows changes in resolution.
 */
using System;
using UnityEngine;

[Serializable]
public class FullScreenFader : MonoBehaviour
{
	public float valor;

	public float tempo;

	public virtual void Start()
	{
		this.tempo = 0f;
	}

	public virtual void Update()
	{
		// Both subtractions give 0, so the inset origin is pinned at 0,0.
		int x = Screen.width - Screen.width;
		int y = Screen.height - Screen.height;
		Rect pixelInset = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset.x = x;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset;
		Rect pixelInset2 = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset2.y = y;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset2;
		Rect pixelInset3 = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset3.width = (float)Screen.width;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset3;
		Rect pixelInset4 = ((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset;
		pixelInset4.height = (float)Screen.height;
		((GUITexture)base.GetComponent(typeof(GUITexture))).pixelInset = pixelInset4;
		Color color = ((GUITexture)base.GetComponent(typeof(GUITexture))).color;
		// Blue is set before valor is recomputed below, so the colour trails the timer by one
		// frame.
		color.b = this.valor;
		((GUITexture)base.GetComponent(typeof(GUITexture))).color = color;
		if (this.tempo < 0.5f)
		{
			this.valor = this.tempo;
		}
		if (this.tempo > 0.5f)
		{
			this.valor = 1f - this.tempo;
		}
		if (this.tempo < 1f)
		{
			// Adds 0.5 per second, so the cycle takes two seconds. For example, tempo 0.3 and
			// tempo 0.7 both give valor 0.3.
			this.tempo += 0.5f * Time.deltaTime;
		}
		if (this.tempo > 1f)
		{
			this.tempo = 0f;
		}
	}

	public virtual void Main()
	{
	}
}
