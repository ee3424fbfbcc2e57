/*
 * Drives a clickable banner: Main schedules ToggleAdTexture every two seconds to alternate the
 * GUITexture between two textures, and a mouse release opens a store page.
 */
using UnityEngine;

[System.Serializable]
public class AdBanner : MonoBehaviour {
	public GUITexture BannerTexture ;
	public Texture2D[] ad_tex;
	
	public void Start () {
	}
	
	public void  Update () {
	}
	
	public  virtual   void  ToggleAdTexture (){
		// Any texture other than the first two is left unchanged.
		if (BannerTexture.texture == ad_tex [0])
			BannerTexture.texture = ad_tex [1];
		else if (BannerTexture.texture == ad_tex [1])
			BannerTexture.texture = ad_tex [0];
	}
	
	public  virtual   void  OnMouseUp (){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.soccerapp");
	}

	public void Main (){
		InvokeRepeating("ToggleAdTexture",2,2);
	}

}
