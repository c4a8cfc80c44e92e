/*
 * Moves its object along local forward by the signed static speed2, driven by pedal and brake
 * buttons and the gear in gearbox.gear. Update turns the button states set by speedDown, speedUp,
 * breakDown and breakUp into acceleration, easing toward zero via carmove and carmovebackward, or
 * braking via carbrake. It also drains a health slider on obstacle hits and raises checkwheel or
 * checkSteerRev for Rotation.
 */
using UnityEngine;
using UnityEngine.UI;
public class EnterExittCollider : MonoBehaviour
{
	public  GameObject dashboard;
	public  GameObject steer;
	public  GameObject steer1;
	public  GameObject butcam1;
	public  GameObject butcam2;
	public  GameObject mycam;
	public  GameObject mycam2;
		public static bool Enter;
		public static bool Exit;
	public float speed1;
	/// <summary>
	/// Static, so it keeps its value across scene loads; Start sets it back to 0 for each run.
	/// </summary>
	public static float speed2;
	public static float speed3;
	public static float speed4;
	public static bool checkwheel;
	public GameObject ambulance;
	public Slider healthBar;
	public GameObject picnot1;
	public GameObject picnot2;
	private float time;
	public GameObject heart;
	public AudioSource hooter;
	private float timeT;
	private bool wheelcheck;
	public static bool checkSteerRev;
	public static bool isDied;
	/// <summary>
	/// 1 while the pedal is held; speedUp's 2 becomes 0 (coasting) at the next Update; Start's 3
	/// matches no movement branch.
	/// </summary>
	public int speedButton;
	public int speedButton2;
	public int brakeButton;
	public AudioSource brakesound;
	public GameObject instruction;
	private float insTime;
	public AudioSource collisionSound;
	// Use this for initialization

	void Start ()
	{
		Time.timeScale = 1;
		Screen.orientation = ScreenOrientation.Landscape;
		wheelcheck = false;
		gearbox.gear = 0;
		isDied = false;
		speed2=0;
		dashboard.SetActive(false);
		steer.SetActive(false);
		steer1.SetActive(true);
		Enter=false;
		Exit = false;
		speedButton = 3;
		checkwheel=false;
		picnot1.SetActive(false);
		picnot2.SetActive(false);
		heart.SetActive(false);
		time = 0;
		timeT +=  Time.deltaTime;
		insTime = 0;
		instruction.SetActive (true);
	}

	public void FreeRide()
	{
		Application.LoadLevel ("freeFree");
	}

	/// <summary>
	/// camera and camera2 mirror each other, swapping mycam and mycam2, the dashboard and steer
	/// objects, and which switch button shows.
	/// </summary>
	public void camera ()
	{
		dashboard.SetActive(false);
		butcam2.SetActive (true);
		steer.SetActive(false);
		steer1.SetActive(true);
		mycam.SetActive (false);
		mycam2.SetActive (true);
		butcam1.SetActive (false);
		
	}

	public void camera2 ()
	{
		dashboard.SetActive(true);
		steer.SetActive(true);
		steer1.SetActive(false);
		butcam1.SetActive (true);
		mycam2.SetActive (false);
		mycam.SetActive (true);
		butcam2.SetActive (false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		insTime +=  Time.deltaTime;
		if (insTime >3)
		{
			instruction.SetActive(false);
		}
		// The notices show while pickup1.picked holds; after more than 5 seconds the flag clears
		// and the notices hide, though heart stays active.
		if (pickup1.picked == true)
		{
			picnot1.SetActive(true);
			picnot2.SetActive(true);
			heart.SetActive(true);
			time +=  Time.deltaTime;
		}
		if (time>5)
		{
			time = 0;
			pickup1.picked = false;
			picnot1.SetActive(false);
			picnot2.SetActive(false);
		}
			//************************BUTTON CONTROLS******************************//
		if (speedButton==1) {
				// Pedal held: gear 1 lowers speed2 by 0.2 per frame to a floor of -30, gear 2
				// raises it to a cap of 20, so 20 is reached from rest in 100 frames; each clamp
				// follows that frame's Translate.
				if (gearbox.gear == 1)
				{
					checkwheel =true;
					checkSteerRev = false;
					transform.Translate (Vector3.forward* (speed2 = speed2 - 0.2f) * Time.deltaTime);
					if (speed2 < -30)
					{
						speed2 = -30;
					}
				}
				if (gearbox.gear == 2)
				{
					checkwheel = false;
					checkSteerRev = true;
					transform.Translate (Vector3.forward * (speed2 = speed2 + 0.2f) * Time.deltaTime);
					if (speed2 > 20)
					{
						speed2 = 20;
					}
				}
				// In neutral the pedal lets speed2 drift 0.1 per frame toward 0 from either side,
				// snapping it to 0 inside ±0.25.
				if (gearbox.gear == 0)
				{
					if( speed2 < -0.2f)
					{
						checkwheel = true;
						transform.Translate (Vector3.forward * (speed2 = speed2 + 0.1f) * Time.deltaTime);
					}
					if (speed2 > -0.25f && speed2 < 0.25f)
					{
						speed2 = 0;
						gearbox.gearDD = 0;
						gearbox.gearRR = 0;
						checkwheel=false;
						checkSteerRev = false;
					}
					if (speed2 > 0.2f)
					{
						transform.Translate (Vector3.forward * (speed2 = speed2 - 0.1f) * Time.deltaTime);
					}
				}
		}
		if (speedButton==2) {
			speedButton=0;
			
		}
		// Each gear hands off by the sign of speed2: carmove raises a negative speed toward 0,
		// carmovebackward lowers a positive one.
		if (speedButton == 0) 
		{
			if (gearbox.gear == 1) 
			{
				if( speed2 > 0.2)
				{
					carmovebackward();
				}
				else
				{
					carmove();
				}
			}
			if (gearbox.gear == 2) 
			{
				if( speed2 < -0.2f)
				{
					carmove();
				}
				else
				{
				carmovebackward();
				}
			}
			
		}
		if (gearbox.gear == 0 && speed2 < -0.25f) 
		{
			carmove();
		}
		if (gearbox.gear == 0 && speed2 >  0.25f)
		{
			carmovebackward();
		}
		
		if (brakeButton == 1) 
		{
			carbrake();
		}

		//////////////////////////////******CONTROLS THE CAR END***********///////////////////
	}

	//*******************BRAKES********************************//

	public void carbrake()
	{
		// The brake moves speed2 3 toward 0 per frame, clamped at 0: from 10 it goes 7, 4, 1, 0. A
		// speed inside ±0.25 then becomes 0.2, which fails both 0.2 tests, so holding the brake
		// leaves it there without moving.
		if( speed2 < -0.2f)
		{
			transform.Translate (Vector3.forward * (speed2 = Mathf.Min(speed2 + 3f, 0)) * Time.deltaTime);
		}
		if (speed2 > 0.2f)
		{
			transform.Translate (Vector3.forward * (speed2 = Mathf.Max(speed2 - 3f, 0)) * Time.deltaTime);
		}
		if (speed2<0.25f && speed2>-0.25f)
		{
			speed2 =0.2f;
		}
	}

	/// <summary>
	/// Coasting only: a negative speed rises 0.1 per frame, so -1.0 reaches the ±0.25 band in about
	/// eight frames, where it snaps to 0 and gearDD and both steering flags clear.
	/// </summary>
	public void carmove()
	{
		if (speedButton==0) 
		{
			if(speed2 < -0.2f)
			{
				checkwheel = true;
				transform.Translate (Vector3.forward * ( speed2 = speed2 + 0.1f) * Time.deltaTime);
			}
			if (speed2 > -0.25f && speed2 < 0.25f)
			{
				speed2 = 0;
				gearbox.gearDD = 0;
				checkwheel = false;
				checkSteerRev = false;
			}
		}
	}	
	/// <summary>
	/// Mirror of carmove for positive speed, clearing gearRR instead.
	/// </summary>
	public void carmovebackward()
	{
		if (speedButton==0) 
		{
			if(speed2 > 0.2f)
			{
				transform.Translate (Vector3.forward *( speed2 = speed2 - 0.1f) * Time.deltaTime);
			}
			if (speed2 < 0.25f && speed2 > -0.25f)
			{
				speed2 = 0;
				gearbox.gearRR = 0;
				checkwheel = false;
				checkSteerRev = false;
			}
		}
	}	

	public void breakUp()
	{
		brakeButton = 2;
		brakesound.Stop ();
	}

	public void speedUp()
	{
		speedButton = 2;
		speed3 = speed2;
	}

	public void breakDown()
	{
		brakeButton = 1;
		if (speed2 > 2 || speed2 < -2)
		{
			brakesound.Play();
		}
	}

	public void speedDown()
	{
		speedButton =1;
		wheelcheck = true;
		checkwheel = true;
		checkSteerRev = true;
	}

	//***END BRAKES*****//









	public void OnCollisionEnter(Collision col)
	{

		// Each obstacle hit takes 0.04 from the slider, setting isDied once it reaches 0, about 25
		// hits from 1; obstacle and Collider hits both zero speed2.
		if(col.gameObject.tag == "obstacle")
		{
			collisionSound.Play();
			healthBar.value -=  0.04f; 
			if (healthBar.value <= 0) isDied = true;
			speed2 = 0;
			Debug.Log("Collided");
			
		}
		if(col.gameObject.tag == "Collider")
		{
			speed2 = 0;
		}
	}
}
