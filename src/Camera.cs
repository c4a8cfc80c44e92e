using UnityEngine;

/// <summary>
/// Declared in the global namespace, so in these scripts this type takes precedence over
/// UnityEngine.Camera, as with cam1 in ButtonScripts.
/// </summary>
public class Camera : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
