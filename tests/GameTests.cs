/*
 * Checks the game end to end through Play: each test rebuilds the scene, feeds command lines
 * through Do, and compares the report strings that Do returns. The ad test also captures the
 * console to see which stub ad lines the buttons print.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
/* Drives the scene that the start builds with the lines a player types, and reads what the start prints. */
public class GameTests {
	/// <summary>
	/// 400 300 is the centre of the 800 by 600 screen, so that ray goes straight ahead. 100 500
	/// hits nothing, and the camera still reports zoomed but keeps its position and fov 60.
	/// </summary>
	[Theory]
	[InlineData ("400 300", "(0.00, 1.00, 39.50) fov 40")]	// Enemy
	[InlineData ("400 326", "(0.00, 2.98, 39.50) fov 40")]	// HeadShot
	[InlineData ("465 300", "(4.94, 1.00, 39.50) fov 40")]	// Hit
	[InlineData ("100 500", "(0.00, 1.00, 0.00) fov 60")]	// sky
	public void TouchZoomsOntoWhatItHitsAndATouchWhileZoomedChangesNothing (string point, string camera) {
		Play.Build ();
		Assert.StartsWith ("camera " + camera + " zoomed", Play.Do ("touch " + point));
		Assert.StartsWith ("camera " + camera + " zoomed", Play.Do ("touch 400 326"));
	}

	[Fact]
	public void ZoomButtonRestoresOnTheNextFrame () {
		Play.Build ();
		Play.Do ("touch 400 300");
		Assert.StartsWith ("camera (0.00, 1.00, 39.50) fov 40 zoomed", Play.Do ("ZoomButtonClicked"));
		Assert.StartsWith ("camera (0.00, 1.00, 0.00) fov 60,", Play.Do ("frame"));
	}

	[Fact]
	public void TiltPansTheCameraOnlyWhileZoomed () {
		Play.Build ();
		Play.Do ("tilt 1 -1");
		Assert.StartsWith ("camera (0.00, 1.00, 0.00)", Play.Do ("frame"));
		Play.Do ("touch 100 500");
		// Tilt is (1, -1) at speed 0.1 per Update, so 0.20 and 0.80 are two pans: one in the
		// touch's own Update and one in the frame.
		Assert.StartsWith ("camera (0.20, 0.80, 0.00)", Play.Do ("frame"));
		Play.Do ("ZoomButtonClicked");
		Play.Do ("frame");
		Assert.StartsWith ("camera (0.00, 1.00, 0.00)", Play.Do ("frame"));
	}

	[Fact]
	public void PlayerRunsForwardAndDriftsWithTilt () {
		Play.Build ();
		Assert.EndsWith ("player (0.00000, 0.00000, 0.48400)", Play.Do ("frame"));
		Play.Do ("tilt -1 0");
		Assert.EndsWith ("player (-0.00005, 0.00000, 0.96800)", Play.Do ("frame"));
	}

	[Fact]
	public void AdButtonsShowTheirAds () {
		StringWriter output = new StringWriter ();
		// Console output is redirected, so the Console.WriteLine lines from the stub ad classes
		// become the string compared below.
		Console.SetOut (output);
		Play.Build ();
		// The first HideAdmobBanner comes before any banner exists, so it adds no line to the
		// expected output.
		foreach (string button in new[] { "HideAdmobBanner", "showHzap", "bannerAd", "ShowAdBuddiz", "ShowUnityADs",
			"ShowStartAppInterstitial", "ShowStartAppInterstitial", "ShowADmobBanner", "HideAdmobBanner", "showadmobInt" })
			Play.Do (button);
		Assert.Equal ("Heyzap interstitial default\nhzzp\nHeyzap banner at top\nAdBuddiz ad\nUnity Ads video\nStartApp interstitial\n"
			+ "StartApp interstitial\nAdMob banner at Top shown\nAdMob banner at Top hidden\ninterstitial\n", output.ToString ());
		// Instantiate names a copy after its original plus "(Clone)", so this finds a copy of the
		// admobInt prefab.
		Assert.Contains (GameObject.All, g => g.name == "admobInt(Clone)");
	}
}
