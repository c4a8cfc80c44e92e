using UnityEngine;

/// <summary>
/// The driving screen's gear buttons: D, N and R. EnterExittCollider reads gear, and clears gearDD
/// and gearRR again when the car comes to rest.
/// </summary>
public class gearbox : MonoBehaviour {

	// 0 is neutral, 1 is drive, 2 is reverse.
	public static int gear;
	public static int gearDD;
	public static int gearRR;

	public void gearD () {
		gear = 1;
		gearDD = 1;
	}

	public void gearN () {
		gear = 0;
	}

	public void gearR () {
		gear = 2;
		gearRR = 1;
	}
}
