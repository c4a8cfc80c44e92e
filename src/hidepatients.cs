/*
 * Exposes ten GameObject slots for the Inspector, with the same names hidePatient uses. Its Start
 * and Update bodies contain no code.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class hidepatients : MonoBehaviour {
    public GameObject patients1;
    public GameObject patients2;
    public GameObject patients3;
    public GameObject patients4;
    public GameObject patients5;
    public GameObject patients6;
    public GameObject patients7;
    public GameObject patients8;
    public GameObject patients9;
    public GameObject patients10;

    // Use this for initialization
    void Start () {
    }
	
	// Update is called once per frame
	void Update () {

    }
}
