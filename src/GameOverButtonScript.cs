using UnityEngine;

public class GameOverButtonScript : MonoBehaviour {
	
	public GameObject panel;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Scenes are loaded by name, so "level" and "MainMenu" must be in the build.
	/// </summary>
	public void Restart () {
		panel.SetActive(true);
		Application.LoadLevel ("level");
	}
	
	public void Menu () {
		panel.SetActive(true);
		Application.LoadLevel ("MainMenu");
	}
}
