/*
 * Yaws its object each frame by steeringWheels.angle times 0.3 times the frame time, one way while
 * EnterExittCollider.checkwheel is set and the opposite way while checkSteerRev is set.
 */
using UnityEngine;

public class Rotation : MonoBehaviour {
	private	float angle;
	private Quaternion originrotate;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (EnterExittCollider.checkwheel) {
				originrotate = transform.localRotation;
						angle = steeringWheels.angle * 0.3f * Time.deltaTime;
				transform.Rotate (0f, angle, 0f);
				// Slerp pulls back a Time.deltaTime fraction of the turn just made, toward the
				// rotation saved before it.
				transform.localRotation = Quaternion.Slerp (transform.localRotation, originrotate, Time.deltaTime);
		}
		if (EnterExittCollider.checkSteerRev) {
			originrotate = transform.localRotation;
				angle = steeringWheels.angle * 0.3f * Time.deltaTime;
			transform.Rotate (0f, -angle, 0f);
			transform.localRotation = Quaternion.Slerp (transform.localRotation, originrotate, Time.deltaTime);
		}

	}
}
