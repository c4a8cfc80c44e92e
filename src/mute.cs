using UnityEngine;

/// <summary>
/// Applies the menu mute choice to this scene's listener once at start.
/// </summary>
public class mute : MonoBehaviour {
    public GameObject sound;
    // Use this for initialization
    void Start () {
        // Both branches cover every value of the static flag, so the listener is always set
        // explicitly.
        if (!menuscript.soundoff)
        {
            sound.GetComponent<AudioListener>().enabled = true;
        }
        if (menuscript.soundoff)
        {
            sound.GetComponent<AudioListener>().enabled = false;
        }
    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
