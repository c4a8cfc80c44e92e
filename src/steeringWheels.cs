using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The on-screen steering wheel, turned by dragging round its centre. Rotation reads angle to turn
/// the ambulance; released, the wheel goes back to 0.
/// </summary>
public class steeringWheels : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler {

	// Degrees, clockwise positive.
	public static float angle;
	public float maximumAngle = 360f;
	// Degrees per second back toward 0 once released.
	public float releaseSpeed = 300f;
	private bool held;
	private float lastPointer;

	public void OnPointerDown (PointerEventData eventData) {
		held = true;
		lastPointer = PointerAngle (eventData.position);
	}

	public void OnDrag (PointerEventData eventData) {
		// Screen y points up, so a clockwise turn lowers the pointer's angle round the centre.
		float pointer = PointerAngle (eventData.position);
		angle = Mathf.Clamp (angle + Mathf.DeltaAngle (pointer, lastPointer), -maximumAngle, maximumAngle);
		lastPointer = pointer;
	}

	public void OnPointerUp (PointerEventData eventData) {
		held = false;
	}

	// Update is called once per frame
	void Update () {
		if (!held) {
			angle = Mathf.MoveTowards (angle, 0, releaseSpeed * Time.deltaTime);
		}
		transform.localRotation = Quaternion.Euler (0, 0, -angle);
	}

	private float PointerAngle (Vector2 position) {
		Vector2 offset = position - transform.position;
		return Mathf.Atan2 (offset.y, offset.x) * Mathf.Rad2Deg;
	}
}
