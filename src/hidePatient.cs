/*
 * Shows a level's patients one at a time in a fixed order. Start hides all ten patient objects and
 * disables their patient components. Each frame, Update reads the current level from Levels.Level
 * and that level's delivery counter from playerEnter. It then switches on the patient object
 * listed for that count, together with its patient component. Enabling the component lets the
 * patient's Start instantiate the patient prefab, so each delivery that playerEnter counts makes
 * the next patient in the list spawn on the next Update.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class hidePatient : MonoBehaviour {

    /// <summary>
    /// Every one of patients1 to patients10 must be assigned and must carry a patient component.
    /// Start calls GetComponent&lt;patient&gt;() on each of them, so a missing reference or a
    /// missing component throws there.
    /// </summary>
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

        // Start hides every patient first. Whatever active state the scene saved, a level
        // therefore begins with all patients hidden until its counter calls for one.
        patients1.SetActive(false);
        patients2.SetActive(false);
        patients3.SetActive(false);
        patients4.SetActive(false);
        patients5.SetActive(false);
        patients6.SetActive(false);
        patients7.SetActive(false);
        patients8.SetActive(false);
        patients9.SetActive(false);
        patients10.SetActive(false);

        // A disabled MonoBehaviour does not get its Start called until it is enabled. The
        // patient's Start is what instantiates the prefab, so enabling the component in Update is
        // what spawns that patient.
        patients1.transform.GetComponent<patient>().enabled = false;
        patients2.transform.GetComponent<patient>().enabled = false;
        patients3.transform.GetComponent<patient>().enabled = false;
        patients4.transform.GetComponent<patient>().enabled = false;
        patients5.transform.GetComponent<patient>().enabled = false;
        patients6.transform.GetComponent<patient>().enabled = false;
        patients7.transform.GetComponent<patient>().enabled = false;
        patients8.transform.GetComponent<patient>().enabled = false;
        patients9.transform.GetComponent<patient>().enabled = false;
        patients10.transform.GetComponent<patient>().enabled = false;

    }

    // Update is called once per frame
    void Update () {
        // Each level block maps the delivery counter to the patient to show. Counter 0 is the
        // patient shown before any delivery, and each delivery moves one entry along. Level 1
        // order is patients1, patients2, patients8. This class keys on Levels.Level, while
        // playerEnter counts by Levels.checklevel, so both must name the same level for the order
        // to follow the deliveries. A level value outside 1 to 8 shows no patient.
        if (Levels.Level == 1)
        {

            // Example: after the first drop-off counter1 is 1, so patients2 turns on. patients1
            // was switched on at counter 0, and this class never switches it off again.
            if (playerEnter.counter1 == 0)
            {
                // SetActive(true) and enabled = true repeat every frame while the counter holds.
                // The patient's Start runs only once per component instance, so each patient
                // object spawns a single clone.
                patients1.SetActive(true);
                patients1.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter1 == 1)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter1 == 2)
            {
                patients8.SetActive(true);
                patients8.transform.GetComponent<patient>().enabled = true;
            }
        }
        // Level 2 order is patients2, patients1, patients5.
        if (Levels.Level == 2)
        {

            if (playerEnter.counter2 == 0)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter2 == 1)
            {
                patients1.SetActive(true);
                patients1.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter2 == 2)
            {
                patients5.SetActive(true);
                patients5.transform.GetComponent<patient>().enabled = true;
            }
        }
        // Level 3 order is patients5, patients4, patients2.
        if (Levels.Level == 3)
        {

            if (playerEnter.counter3 == 0)
            {
                patients5.SetActive(true);
                patients5.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter3 == 1)
            {
                patients4.SetActive(true);
                patients4.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter3 == 2)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
        }
        // Level 4 has four steps, counter 0 to 3. Its last step, patients9, is the only place
        // patients9 is ever shown.
        if (Levels.Level == 4)
        {

            if (playerEnter.counter4 == 0)
            {
                patients5.SetActive(true);
                patients5.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter4 == 1)
            {
                patients1.SetActive(true);
                patients1.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter4 == 2)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter4 == 3)
            {
                patients9.SetActive(true);
                patients9.transform.GetComponent<patient>().enabled = true;
            }
        }
        // Level 5 order for counter 0 to 4 is patients5, patients6, patients10, patients2,
        // patients7.
        if (Levels.Level == 5)
        {

            if (playerEnter.counter5 == 0)
            {
                patients5.SetActive(true);
                patients5.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter5 == 1)
            {
                patients6.SetActive(true);
                patients6.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter5 == 2)
            {
                patients10.SetActive(true);
                patients10.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter5 == 3)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
           
            // When counter5 reaches 5, no block matches and no new patient appears. playerEnter
            // treats 5 as this level's full count.
            if (playerEnter.counter5 == 4)
            {
                patients7.SetActive(true);
                patients7.transform.GetComponent<patient>().enabled = true;
            }
        }
        // Level 6 order for counter 0 to 5 is patients10, patients2, patients1, patients3,
        // patients6, patients8.
        if (Levels.Level == 6)
        {

            if (playerEnter.counter6 == 0)
            {
                patients10.SetActive(true);
                patients10.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter6 == 1)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter6 == 2)
            {
                patients1.SetActive(true);
                patients1.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter6 == 3)
            {
                patients3.SetActive(true);
                patients3.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter6 == 4)
            {
                patients6.SetActive(true);
                patients6.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter6 == 5)
            {
                patients8.SetActive(true);
                patients8.transform.GetComponent<patient>().enabled = true;
            }
        }
        // Level 7 order for counter 0 to 6 is patients5, patients2, patients10, patients6,
        // patients3, patients1, patients8.
        if (Levels.Level == 7)
        {

            if (playerEnter.counter7 == 0)
            {
                patients5.SetActive(true);
                patients5.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter7 == 1)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter7 == 2)
            {
                patients10.SetActive(true);
                patients10.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter7 == 3)
            {
                patients6.SetActive(true);
                patients6.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter7 == 4)
            {
                patients3.SetActive(true);
                patients3.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter7 == 5)
            {
                patients1.SetActive(true);
                patients1.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter7 == 6)
            {
                patients8.SetActive(true);
                patients8.transform.GetComponent<patient>().enabled = true;
            }
        }
        // Level 8 order for counter 0 to 6 is patients3, patients2, patients10, patients8,
        // patients1, patients7, patients4.
        if (Levels.Level == 8)
        {

            if (playerEnter.counter8 == 0)
            {
                patients3.SetActive(true);
                patients3.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter8 == 1)
            {
                patients2.SetActive(true);
                patients2.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter8 == 2)
            {
                patients10.SetActive(true);
                patients10.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter8 == 3)
            {
                patients8.SetActive(true);
                patients8.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter8 == 4)
            {
                patients1.SetActive(true);
                patients1.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter8 == 5)
            {
                patients7.SetActive(true);
                patients7.transform.GetComponent<patient>().enabled = true;
            }
            if (playerEnter.counter8 == 6)
            {
                patients4.SetActive(true);
                patients4.transform.GetComponent<patient>().enabled = true;
            }
        }
    }
}
