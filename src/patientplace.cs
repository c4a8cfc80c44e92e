using UnityEngine;

/// <summary>
/// Holds ten place references; nothing in this class reads them.
/// </summary>
public class patientplace : MonoBehaviour {

    public GameObject place1;
    public GameObject place2;
    public GameObject place3;
    public GameObject place4;
    public GameObject place5;
    public GameObject place6;
    public GameObject place7;
    public GameObject place8;
    public GameObject place9;
    public GameObject place10;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
