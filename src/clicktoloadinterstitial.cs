/*
 * Start looks up the AdmobVNTIS_Interstitial component on the object named
 * AdmobVNTISInterstitialObject, and each mouse click on this object calls its showInterstitial.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {
	
	private AdmobVNTIS_Interstitial script;
	
	// Use this for initialization
	void Start () {
		script = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
	}
	
	void OnMouseDown(){
		script.showInterstitial();
	}
}
