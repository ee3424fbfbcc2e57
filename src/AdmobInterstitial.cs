/*
 * Requests an interstitial ad from an Android Java plugin on Awake, then polls it each frame and
 * shows it once loaded.
 */
using System;

using UnityEngine;




[Serializable]
public class AdmobInterstitial : MonoBehaviour {
	
	private static AdmobInterstitial s_Controller;
	private static AndroidJavaObject jo;
	private static int iTime;

	public static string InterUnit_Id="YOUR_ADMOB_INTERSTITIAL_UNIT_ID";//插頁式广告ID;	
	public bool CanDisplay;
	
	public AdmobInterstitial ()
	{
		CanDisplay = true;
	}
	
	public void  Awake (){
		s_Controller = this;
		jo = new AndroidJavaObject ("com.example.googleplayplugin.playads"); 
		jo.Call ("playintads", InterUnit_Id); //(插页式广告).;
	}
		
	public void  Update (){
		if (jo.Call<bool>("isInterstitialLoaded")&&CanDisplay) {	
			// Cleared before displaying so later frames do not show the ad again.
			CanDisplay=false;
			jo.Call("displayInterstitial");
		}
	}
}
