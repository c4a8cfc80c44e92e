/*
 * Switches off this object's fixdptfly component when a Player-tagged object hits it, and switches
 * it back on after more than 5 seconds of game time.
 */
using UnityEngine;

public class CarStop2 : MonoBehaviour {

	public bool Check;
	public float checkTime;
	
	// Use this for initialization
	void Start () {
		Check = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (Check)
		{
			checkTime += Time.deltaTime;
			Debug.Log(checkTime.ToString());
			if (checkTime>5)
			{
				GetComponent<fixdptfly>().enabled = true;
			checkTime = 0;
			Check = false;
			}
		
		}
	}

	void OnCollisionEnter(Collision coll)
	{
		if (coll.gameObject.tag == "Player")
		{
		GetComponent<fixdptfly>().enabled = false;
		Check = true;
			Debug.Log("car Passed");
		}
	}
}
