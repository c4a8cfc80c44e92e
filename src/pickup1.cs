/*
 * Acts as a patient pickup trigger. When an object tagged Player enters while no patient is held,
 * it destroys obj and sets the static flags that playerEnter tests before counting a delivery.
 * playerExit clears patientPicked again.
 */
using UnityEngine;

public class pickup1 : MonoBehaviour {
    public static bool picked;
    public GameObject obj;
    public static bool patientPicked;
    private float time;
	// Use this for initialization
	void Start () {
        picked = false;
        patientPicked = false;
        
	}
    private void OnTriggerEnter(Collider coll)
    {
        if (!patientPicked)
        {
            if (coll.gameObject.tag == "Player")
            {
                Destroy(obj);
                picked = true;
                patientPicked = true;
                playerEnter.checkCounter = true;
                Debug.Log(obj.tag);
            }
        }
    
        
    }


    // Update is called once per frame
    void Update () {
        
    }

}
