using UnityEngine;

/// <summary>
/// Drives a traffic car forward each frame; CarStop2 switches it off to stop the car.
/// </summary>
public class fixdptfly : MonoBehaviour {

	public float speed = 10f;

	// Update is called once per frame
	void Update () {
		transform.Translate (Vector3.forward * speed * Time.deltaTime);
	}
}
