// The rest of the app: the background's fade, the splash that leaves and the back key.
using UnityEngine;
using Xunit;

public class AppTests : SceneTest
{
	[Fact]
	public void BackgroundCoversTheScreenAndCyclesItsBlueEveryTwoSeconds()
	{
		GameObject background = new GameObject("background");
		GUITexture texture = background.AddComponent<GUITexture>();
		// Frames only calls Update, so Start is called here by hand, as Pad does for the pads.
		background.AddComponent<FullScreenFader>().Start();
		Frames(60);
		// The expected inset covers the whole 1080 by 1920 screen that SceneTest sets, from corner
		// 0,0.
		Assert.Equal(new Rect { width = 1080f, height = 1920f }, texture.pixelInset);
		Assert.Equal(0.5f, texture.color.b, 0.03f);
		Frames(30);
		Assert.Equal(0.25f, texture.color.b, 0.03f);
		Frames(60);
		Assert.Equal(0.25f, texture.color.b, 0.03f);
	}

	[Fact]
	public void SplashLeavesTheSceneFourSecondsIn()
	{
		GameObject splash = new GameObject("splash-screen");
		splash.AddComponent<destroy>().Start();
		// DestroyDue runs before each frame's updates: these frames check times up to 233/60 ≈
		// 3.88 s, and the next 12 check up to 245/60 ≈ 4.08 s.
		Frames(234);
		Assert.Contains(splash, GameObject.scene);
		Frames(12);
		Assert.DoesNotContain(splash, GameObject.scene);
	}

	[Fact]
	public void BackKeyQuits()
	{
		new GameObject("back-key").AddComponent<escape>().Start();
		Frames(1);
		Assert.False(Application.hasQuit);
		Input.keysDown = new[] { KeyCode.Escape };
		Frames(1);
		Assert.True(Application.hasQuit);
	}
}
