using System;
using UnityEngine;




[Serializable]
public class HeyZap : MonoBehaviour {
	public void  Start (){
		#if UNITY_ANDROID
		
		HeyzapAds.start ("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.show (string.Empty);		
		
		#endif
	}
	
	public void  Update (){
	}
	
	public void Main (){
	}
}
