using UnityEngine;

/// <summary>
/// Level selection screen with theme music and a button back to MainMenu.
/// </summary>
public class LevelButtonScript : MonoBehaviour {

	public  AudioSource themee;
	public  AudioSource button;
	// Use this for initialization
	void Start () {
		themee.Play();
	}

	public void backMenu()
	{
		button.Play();
		Application.LoadLevel ("MainMenu");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
