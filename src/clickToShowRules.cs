/*
 * On a mouse click, applies the ALIGN_PARENT_LEFT and CENTER_VERTICAL rules to the AdmobVNTIS
 * component that Start looked up on the object named AdmobVNTISObject.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	
	private AdmobVNTIS script;
	
	// Use this for initialization
	void Start () {
		script = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown(){
		AdmobVNTIS.Rules[] rules = {AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL};
		script.setRules(rules, 2);
	}
}
