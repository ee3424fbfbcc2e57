// Stand-ins for the ad networks: they print the ads they would show.
using System;

namespace UnityEngine {
	// Unity's Java bridge, playing the AdMob interstitial plug-in.
	public class AndroidJavaObject {
		string unitId;
		public AndroidJavaObject (string className) { }

		public void Call (string methodName, params object[] args) {
			if (methodName == "playintads")
				unitId = (string)args [0];
			else
				Console.WriteLine ("AdMob interstitial " + unitId);
		}

		public T Call<T> (string methodName) => (T)(object)(unitId != null);
	}
}

namespace Chartboost {
	public static class CBBinding {
		public static void init (string appId, string appSignature) { }
		public static void showInterstitial (string location) => Console.WriteLine ("Chartboost interstitial " + location);
	}
}

public static class HeyzapAds {
	public const int FLAG_NO_OPTIONS = 0;
	public static void start (string publisherId, int options) => Console.WriteLine ("Heyzap start " + publisherId);
}

public static class HZInterstitialAd {
	public static void show (string tag) => Console.WriteLine ("Heyzap interstitial");
}
