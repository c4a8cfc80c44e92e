/*
 * Handles the Player entering this trigger. It shows isEnter and the two notices, clears
 * pickup1.patientPicked so another patient can be picked up, and starts a timer. Update then swaps
 * the notices for heart between 3 and 4 seconds. After 4 seconds it hides heart and isExit and
 * stops counting.
 */
using UnityEngine;

public class playerExit : MonoBehaviour {
    public GameObject isExit;
    public GameObject isEnter;
    private float time;
    public Transform position;
    public Transform clone;
    public GameObject picnote4;
    public GameObject picnot3;
    public bool check;
    public GameObject heart;
	// Use this for initialization
	void Start () {
        picnot3.SetActive(false);
        picnote4.SetActive(false);
        check = false;
        time = 0;
        Screen.orientation = ScreenOrientation.LandscapeLeft;
    }
    void OnTriggerEnter(Collider coll)
    {
        if (coll.gameObject.tag == "Player")
        {
            isEnter.SetActive(true);
            check = true;
            pickup1.patientPicked = false;
            playerEnter.checkCounter = false;
            picnot3.SetActive(true);
            picnote4.SetActive(true);
            Debug.Log("Player Exit");
        }
       
    }

	
	// Update is called once per frame
	void Update () {
        if (check)
        {
            time = time + Time.deltaTime;
            Debug.Log("Time=" + time);
            // heart stays up for about one second in this window. time goes back to 0 at the end,
            // so the next entry starts a fresh cycle.
            if (time > 3f && time < 4f)
            {
                picnot3.SetActive(false);
                picnote4.SetActive(false);
                heart.SetActive(true);
            }
            if (time > 4f)
            {
                heart.SetActive(false);
                
                time = 0;
                isExit.SetActive(false);
                check = false;
            }
        }
	}
}
