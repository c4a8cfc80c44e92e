using UnityEngine;
using UnityEngine.UI;

public class NewBehaviourScript : MonoBehaviour {


	/// <summary>
	/// Static, and nothing here resets it, so the count carries across scene loads.
	/// </summary>
	public static float time = 0;
	public Text count;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		time +=  Time.deltaTime;
		count.text = time.ToString();
	}
}
