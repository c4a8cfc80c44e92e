/*
 * On a mouse click on this object, hides the banner through the AdmobVNTIS component that Start
 * finds on AdmobVNTISObject.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour {

	private AdmobVNTIS script;

	// Use this for initialization
	void Start () {
		script = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}

	void OnMouseDown(){
		script.hideBanner();
	}
}
