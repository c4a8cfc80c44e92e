/*
 * Main-menu handlers: Start plays the theme, forces landscape and hides the loading object, which
 * Play and FreeRide show again as they load the level and free-ride scenes; other buttons quit,
 * open fixed web addresses and toggle sound.
 */
using UnityEngine;

public class MenuButtonScripts : MonoBehaviour {

	public GameObject panel;
	public GameObject loading;
	public AudioSource themee;
	public AudioSource click;

	public AudioListener mute;
	public GameObject mutebtn1;
	public GameObject mutebtn2;

	public GameObject camera1;
	

	public void Play () {
		panel.SetActive(true);
		Application.LoadLevel ("level");
		loading.SetActive (true);
		click.Play ();
	}

	/// <summary>
	/// mute1 and mute2 form a toggle: mute2 disables camera1's AudioListener, sets the global
	/// AudioListener.pause that silences all audio, and shows mutebtn2; mute1 reverses both and
	/// shows mutebtn1.
	/// </summary>
	public void mute1(){
		camera1.GetComponent<AudioListener> ().enabled = true;
		mutebtn2.SetActive(false);
		mutebtn1.SetActive(true);
		AudioListener.pause = false;
	}

	public void mute2(){
		camera1.GetComponent<AudioListener> ().enabled = false;
		AudioListener.pause = true;
		mutebtn2.SetActive(true);
		mutebtn1.SetActive(false);
		}

	public void Exit () {
		panel.SetActive(true);
		Application.Quit();
		click.Play ();
	}
	public void Start () {
		loading.SetActive(false);
		Screen.orientation = ScreenOrientation.Landscape;
		themee.Play();
	}

	public void FreeRide()
	{
		Application.LoadLevel ("freeFree");
		click.Play();
		loading.SetActive(true) ;
	}

	public void like()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dalveza.CityAmbulance3D");
		click.Play ();
	}

	public void moreGames()
	{
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dalveza");
		click.Play ();
	}

	// Update is called once per frame
	void Update () {
		
	}
	
}
