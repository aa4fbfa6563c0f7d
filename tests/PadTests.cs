// The pads: their layout, what plays, what does not, and the pulse after a hit.
using System;
using UnityEngine;
using Xunit;

public class PadTests : SceneTest
{
	[Fact]
	public void TenPadsPlaceAndSizeThemselvesFromTheScreen()
	{
		(Type script, float x, float y, float size)[] pads =
		{
			(typeof(closed), 154f, 738.46f, 120f),
			(typeof(HiHatOpenPad), 154f, 240f, 120f),
			(typeof(KickPad), 432f, 64f, 216f),
			(typeof(RidePad), 812.03f, 64f, 166.15f),
			(typeof(TomPad), 385.71f, 872.73f, 127.06f),
			(typeof(TomPadOne), 540f, 872.73f, 144f),
			(typeof(TomPadTwo), 642.86f, 349.09f, 166.15f),
			(typeof(snare), 284.21f, 384f, 144f),
			(typeof(splash1), 225f, 1129.41f, 144f),
			(typeof(splash2), 696.77f, 1129.41f, 144f),
		};
		// Each Pad call has already run Start; one frame of Update runs before the insets are
		// read.
		GUITexture[] textures = Array.ConvertAll(pads, pad => Pad(pad.script).GetComponent<GUITexture>());
		Frames(1);
		for (int i = 0; i < pads.Length; i++)
		{
			Rect inset = textures[i].pixelInset;
			// The expected values fit SceneTest's 1080 by 1920 screen, within 0.01 pixel.
			Assert.Equal(pads[i].x, inset.x, 0.01f);
			Assert.Equal(pads[i].y, inset.y, 0.01f);
			Assert.Equal(pads[i].size, inset.width, 0.01f);
			Assert.Equal(pads[i].size, inset.height, 0.01f);
		}
	}

	[Theory]
	[InlineData(typeof(closed))]
	[InlineData(typeof(HiHatOpenPad))]
	[InlineData(typeof(KickPad))]
	[InlineData(typeof(RidePad))]
	[InlineData(typeof(TomPad))]
	[InlineData(typeof(TomPadOne))]
	[InlineData(typeof(TomPadTwo))]
	[InlineData(typeof(snare))]
	[InlineData(typeof(splash1))]
	[InlineData(typeof(splash2))]
	public void TouchBeganAtTheCentrePlaysThePadsClip(Type script)
	{
		MonoBehaviour pad = Pad(script);
		Frames(1);
		Rect inset = pad.GetComponent<GUITexture>().pixelInset;
		Frames(1, Finger(inset.x + inset.width / 2, inset.y + inset.height / 2, TouchPhase.Began));
		AudioSource source = pad.GetComponent<AudioSource>();
		Assert.True(source.isPlaying);
		// Pad puts a clip named after the script in the HitClip or TomSound field, so this name
		// shows that the pad's own clip reached its AudioSource.
		Assert.Equal(script.Name, source.clip.name);
	}

	// The kick rests at (432, 64), 216 wide: its centre is (540, 172) and its radius 108.
	[Theory]
	[InlineData(540f, 280f, TouchPhase.Began)]
	[InlineData(540f, 172f, TouchPhase.Stationary)]
	public void TouchOnTheEdgeOrHeldPlaysNothing(float x, float y, TouchPhase phase)
	{
		MonoBehaviour kick = Pad(typeof(KickPad));
		Frames(1);
		// (540, 280) lies exactly 108 above the centre, on the radius; the Stationary touch at the
		// centre is a held finger, as Program marks one unmoved since the frame before.
		Frames(1, Finger(x, y, phase));
		Assert.False(kick.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void AHitShrinksThePadThatGrowsBackInAFifthOfASecond()
	{
		KickPad kick = (KickPad)Pad(typeof(KickPad));
		Frames(1);
		Frames(1, Finger(540f, 172f, TouchPhase.Began));
		// Frames sets Input.touches to the touches it is given, none here, so the finger lifts;
		// two frames on, the kick is expected near 1080/6 = 180 wide, within 3.
		Frames(2);
		Assert.Equal(1080f / 6f, kick.GetComponent<GUITexture>().pixelInset.width, 3f);
		// Fourteen frames after the hit, about 0.23 s, the kick is back to exactly 216 and cont is
		// false.
		Frames(12);
		Assert.Equal(1080f / 5f, kick.GetComponent<GUITexture>().pixelInset.width);
		Assert.False(kick.cont);
	}
}
