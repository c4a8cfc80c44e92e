/*
 * Pause-menu handlers that freeze or restore game time, toggle the pause panel and load scenes;
 * Pause also shows an interstitial through the Interstitial object's AdmobVNTIS_Interstitial
 * component.
 */
using UnityEngine;

public class ButtonScripts : MonoBehaviour {

	public GameObject Interstitial;
	public GameObject PausePanel;
	public Camera cam1;
	public GameObject instruction;
		
	public void Pause () {
		// At timeScale 0, Time.deltaTime is 0, so the deltaTime-scaled movement in the car scripts
		// stops until Resume or Restart sets it back to 1.
		Time.timeScale=0;
		PausePanel.SetActive(true);
		instruction.SetActive (false);
		Interstitial.GetComponent<AdmobVNTIS_Interstitial>().showInterstitial();
	}
	

	public void Resume () {
		Time.timeScale=1;
		PausePanel.SetActive(false);
		
	}

	public void Restart () {
		Time.timeScale=1;
		PausePanel.SetActive (false);
		Application.LoadLevel ("level");
		
	}

	public void Menu () {
		PausePanel.SetActive(false);
		Application.LoadLevel ("MainMenu");
		
	}

	// Use this for initialization
	void Start () {
		

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
