// The host: does Unity's part (see README).
using System;
using UnityEngine;

/// <summary>
/// Plays Unity's part for the scripts. It sends Awake, Main and Start to each script, then treats
/// every input line as one frame: it sets the clock and input from the line, runs every script and
/// prints the clock, the banner texture name and the look rotation.
/// </summary>
static class Player {
	static void Main () {
		AdBanner banner = new AdBanner { ad_tex = new[] { new Texture2D { name = "ad0" }, new Texture2D { name = "ad1" } } };
		banner.BannerTexture = new GUITexture { texture = banner.ad_tex [0] };
		s3dSmoothMouseLook look = new s3dSmoothMouseLook { rigidbody = new Rigidbody () };
		MonoBehaviour[] scripts = { banner, new AdmobInterstitial (), new ChartBoost (), new HeyZap (), look };
		// Each message reaches all five scripts before the next one is sent, so every Awake runs
		// before any Main.
		foreach (string message in new[] { "Awake", "Main", "Start" })
			foreach (MonoBehaviour script in scripts)
				script.SendMessage (message);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			Time.time += float.Parse (w [0]);
			// A frame line reads like "0.5 mouse 3 -1 click": first the seconds to add, then
			// optional keywords, with mouse and touch each followed by their two numbers.
			int m = Array.IndexOf (w, "mouse"), t = Array.IndexOf (w, "touch");
			Input.mouseX = m > 0 ? float.Parse (w [m + 1]) : 0;
			Input.mouseY = m > 0 ? float.Parse (w [m + 2]) : 0;
			Input.touches = t > 0 ? new[] { new Touch { position = new Vector2 { x = float.Parse (w [t + 1]), y = float.Parse (w [t + 2]) } } } : new Touch[0];
			Input.escapeUp = line.Contains ("escape");
			if (line.Contains ("click"))
				banner.SendMessage ("OnMouseUp");
			foreach (MonoBehaviour script in scripts)
				script.RunFrame ();
			Console.WriteLine (FormattableString.Invariant ($"t={Time.time} banner={banner.BannerTexture.texture.name} rotation={look.transform.localRotation}"));
		}
	}
}
