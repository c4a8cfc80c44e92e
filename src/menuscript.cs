/*
 * Drives the menu's sound buttons. soundOn and soundOff switch the AudioListener on playercamera,
 * swap which of the soundon and soundof objects is visible, and record the choice in the static
 * soundoff flag. The mute script reads that flag when a later scene starts. Start clears the flag
 * each time the menu loads.
 */
using UnityEngine;

public class menuscript : MonoBehaviour {

    public AudioListener audio;
    public GameObject playercamera;
    public static bool soundoff;
    public GameObject soundon;
    public GameObject soundof;

    // Use this for initialization
    void Start () {
        soundof.SetActive(false);
        soundoff = false;
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public void soundOn()
    {

        playercamera.GetComponent<AudioListener>().enabled = false;
        soundon.SetActive(true);
        soundof.SetActive(false);
        soundoff =true ;
    }
    public void soundOff()
    {

        playercamera.GetComponent<AudioListener>().enabled = true;
        soundof.SetActive(true);
        soundon.SetActive(false);
        soundoff = false;
    }
    public void rateus()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.DalveZa.cityambulance3d");
    }
}
