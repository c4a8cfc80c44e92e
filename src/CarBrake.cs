/*
 * Moves its object forward at 6 units per second while speedDown holds speedButton at 1; after
 * speedUp, carbrake lets it coast to a stop.
 */
using UnityEngine;

public class CarBrake : MonoBehaviour
{
	public float speed1;
	public float speed2;
	public static  bool checkwheel;
	public GameObject ambulance;
	public AudioSource siren;
	public AudioSource brake;
	public int speedButton;

	// Use this for initialization
	void Start ()
	{
		siren.Play();
		speed2 = 6f;
		speedButton=3;
		checkwheel=false;
	}
	// Update is called once per frame
	void Update ()
	{
		if (speedButton==1) {
			transform.Translate (Vector3.forward * 6 * Time.deltaTime);
		}
		if (speedButton==2) {
				speedButton=0;
		
		}
		carbrake();
	}

	public void carbrake()
	{
		// speed2 drops by 1 per frame, not per second: from 6 the object moves at 6, 5, 4, 3 and 2
		// for one frame each, then stops once speed2 reaches 1.
		if (speedButton==0 && speed2>1) {
			transform.Translate (Vector3.forward* speed2 * Time.deltaTime);
			Debug.Log(speed2.ToString());
			speed2--;
			
		}
		
	}

	public void speedUp()
	{
		speedButton = 2;
		checkwheel = false;
		speed2=6;
		brake.Stop();
	}
	public void speedDown()
	{
		speedButton = 1;
		checkwheel = true;
		brake.Play();
	}
	
}
