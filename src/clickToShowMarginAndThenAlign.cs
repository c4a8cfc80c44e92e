/*
 * On a mouse click, sets margins of 0.1 and 0 on the AdmobVNTIS component found at Start, then
 * applies one rule, ALIGN_PARENT_BOTTOM.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	
	private AdmobVNTIS script;
	
	// Use this for initialization
	void Start () {
		script = (AdmobVNTIS)GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown(){
		script.setMargins(0.1f, 0);
		AdmobVNTIS.Rules[] rules = {AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM};
		script.setRules(rules, 1);
	}
}
