/*
 * Runs each script in the stubbed engine and checks what it changes or prints. The constructor
 * points Console at a fresh writer for each test, so assertions read only what the stubs printed
 * during that test. Frame stands in for one engine frame: it moves the shared clock on by one
 * second, sets the mouse axes and runs the script's repeats and Update. Time and Input are static,
 * so whatever a test leaves there, such as the escape flag, carries into later tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests {
	StringWriter output = new StringWriter ();

	public ScriptTests () {
		Console.SetOut (output);
	}

	static void Frame (MonoBehaviour script, float mouseX = 0, float mouseY = 0) {
		Time.time += 1;
		Input.mouseX = mouseX;
		Input.mouseY = mouseY;
		script.RunFrame ();
	}

	[Fact]
	public void BannerSwaps () {
		Texture2D[] ads = { new Texture2D (), new Texture2D () };
		AdBanner banner = new AdBanner { ad_tex = ads, BannerTexture = new GUITexture { texture = ads [0] } };
		banner.SendMessage ("Main");
		Frame (banner);
		Assert.Same (ads [0], banner.BannerTexture.texture);
		Frame (banner);
		Assert.Same (ads [1], banner.BannerTexture.texture);
		Frame (banner);
		Frame (banner);
		Assert.Same (ads [0], banner.BannerTexture.texture);
		banner.BannerTexture.texture = null;
		Frame (banner);
		Frame (banner);
		Assert.Null (banner.BannerTexture.texture);
	}

	[Fact]
	public void BannerClick () {
		new AdBanner ().SendMessage ("OnMouseUp");
		Assert.StartsWith ("OpenURL https://play.google.com/store/", output + "");
	}

	[Fact]
	public void Admob () {
		AdmobInterstitial admob = new AdmobInterstitial ();
		admob.SendMessage ("Awake");
		Frame (admob);
		Frame (admob);
		Assert.Equal ("AdMob interstitial YOUR_ADMOB_INTERSTITIAL_UNIT_ID\n", output + "");
	}

	[Fact]
	public void Chartboost () {
		ChartBoost chartboost = new ChartBoost ();
		chartboost.SendMessage ("Start");
		Frame (chartboost);
		Assert.Equal ("Chartboost interstitial Default\n", output + "");
		Input.escapeUp = true;
		Frame (chartboost);
		Assert.Equal ("Chartboost interstitial Default\nChartboost interstitial Default\nQuit\n", output + "");
	}

	[Fact]
	public void Heyzap () {
		new HeyZap ().SendMessage ("Start");
		Assert.Equal ("Heyzap start YOUR_HEYZAP_PUBLISHER_ID\nHeyzap interstitial\n", output + "");
	}

	[Fact]
	public void MouseLook () {
		s3dSmoothMouseLook look = new s3dSmoothMouseLook { rigidbody = new Rigidbody (), frameCounter = 3 };
		look.SendMessage ("Start");
		Assert.True (look.rigidbody.freezeRotation);
		Frame (look, 10);
		// A touch turns yaw by its offset, 100, not the mouse: (10 + 110) / 2 = 60.
		Input.touches = new[] { new Touch { position = new Vector2 { x = 600, y = 400 } } };
		Frame (look, 50, 50);
		// 0.5 and 0.866 are the sine and cosine of 30°, which AngleAxis gives for a 60° yaw about
		// the up axis because it halves the angle.
		Assert.Equal ("(0.000, 0.500, 0.000, 0.866)", look.transform.localRotation + "");
		Input.touches = new Touch[0];
		Frame (look);
		// 0.819 and 0.574 are the sine and cosine of 55°, so the yaw is now 110°.
		Assert.Equal ("(0.000, 0.819, 0.000, 0.574)", look.transform.localRotation + "");
		// Yaw -370 wraps to -10, pitch 100 clamps to 60, then turns.
		look = new s3dSmoothMouseLook { frameCounter = 2 };
		look.SendMessage ("Start");
		Frame (look, -370, 100);
		Assert.Equal ("(-0.498, -0.075, -0.044, 0.863)", look.transform.localRotation + "");
	}
}
