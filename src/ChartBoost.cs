using System;
using UnityEngine;



[Serializable]
public class ChartBoost : MonoBehaviour {
	
	public void  Start (){
		
		#if UNITY_IPHONE
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		Chartboost.CBBinding.showInterstitial("Default");
		#endif

		#if UNITY_ANDROID
	
		Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");
		Chartboost.CBBinding.showInterstitial("Default");
		#endif
		
	}
	
	public void  Update (){
		if (Input.GetKeyUp (KeyCode.Escape)) {
			
			#if UNITY_ANDROID
	
			Chartboost.CBBinding.showInterstitial("Default");
			
			Application.Quit();	
			
			#endif
		}
	}

	public void Main (){
	}
}
