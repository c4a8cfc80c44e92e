/*
 * Counts deliveries per level and decides how a level ends. OnTriggerEnter counts a delivery when
 * the Player enters while a patient is held. It raises the counter for Levels.checklevel and saves
 * that counter as levelScoreN when it beats the stored best; kchB later turns those scores into
 * stars, and hidePatient reads the counters to choose the next patient. Update shows the count in
 * lenzo. Reaching a level's full count shows the results and loads "level" after 5 seconds. On
 * EnterExittCollider.isDied, a count at or above the level's pass mark does the same, while a
 * lower count loads "GameOver" at once.
 */
using UnityEngine;
using UnityEngine.UI;
public class playerEnter : MonoBehaviour {

    public GameObject isExit;
    public GameObject isEnter;
    /// <summary>
    /// There is one counter per level. They are static so hidePatient can read them, and Start
    /// zeroes them all, so every level begins each scene load at zero.
    /// </summary>
    public static int counter1;
    public static int counter2;
    public static int counter3;
    public static int counter4;
    public static int counter5;
    public static int counter6;
    public static int counter7;
    public static int counter8;
    /// <summary>
    /// Set true here and by pickup1 on a pickup, and cleared by playerExit.
    /// </summary>
    public static bool checkCounter;
    public GameObject res;
    public GameObject finalCam;
    /// <summary>
    /// Seconds the results view has been shown. It grows only in frames where a finish condition
    /// holds, and once it passes 5 the "level" scene loads.
    /// </summary>
    private float time;
    public Text lenzo;
    public GameObject chumantarr;
    // Use this for initialization
    void Start () {
        Screen.orientation = ScreenOrientation.LandscapeLeft;
        time = 0;
        // isDied is static, so it would keep its value from the previous scene load. With all
        // counters at zero, that leftover value would send Update straight to GameOver.
        EnterExittCollider.isDied = false;
        counter1 = 0;
        counter2 = 0;
        counter3 = 0;
        counter4 = 0;
        counter5 = 0;
        counter6 = 0;
        counter7 = 0;
        counter8 = 0;
        isExit.SetActive(false);
    }

    void OnTriggerEnter(Collider coll)
    {
        // picked stays set until EnterExittCollider hides the pickup notices 5 seconds after a
        // pickup, so until then this trigger also counts without patientPicked.
        if (pickup1.picked||pickup1.patientPicked)
        {
            // Only the Player-tagged collider counts. The counter raised is the one for
            // Levels.checklevel; for a value outside 1 to 8 no counter changes, but isExit is
            // still shown and isEnter hidden.
            if (coll.gameObject.tag == "Player")
            {
                isExit.SetActive(true);
                if (Levels.checklevel == 1)
                {
                    counter1 = counter1 + 1;
                    Debug.Log("counter=" + counter1);

                    // The saved best only ever rises. Example: the saved levelScore1 is 2 and this
                    // run reaches 1, then 2. Neither beats 2, so nothing is written, and a third
                    // delivery writes 3.
                    if (counter1 > PlayerPrefs.GetInt("levelScore1"))
                    {
                        PlayerPrefs.SetInt("levelScore1", counter1);
                    }

                    Debug.Log(PlayerPrefs.GetInt("levelScore1").ToString());

                }
                if (Levels.checklevel == 2)
                {
                    counter2 = counter2 + 1;
                    Debug.Log("counters=" + counter2);
                    
                    if (counter2 > PlayerPrefs.GetInt("levelScore2"))
                    {
                        PlayerPrefs.SetInt("levelScore2", counter2);
                    }
                }
                if (Levels.checklevel == 3)
                {
                    counter3 = counter3 + 1;
                    Debug.Log("counters=" + counter3);
                    if (counter3 > PlayerPrefs.GetInt("levelScore3"))
                    {
                        PlayerPrefs.SetInt("levelScore3", counter3);
                    }
                }
                if (Levels.checklevel == 4)
                {
                    counter4 = counter4 + 1;
                    Debug.Log("counters=" + counter4);
                    if (counter4 > PlayerPrefs.GetInt("levelScore4"))
                    {
                        PlayerPrefs.SetInt("levelScore4", counter4);
                    }
                }

                if (Levels.checklevel == 5)
                {
                    counter5 = counter5 + 1;
                    Debug.Log("counters=" + counter5);
                    if (counter5 > PlayerPrefs.GetInt("levelScore5"))
                    {
                        PlayerPrefs.SetInt("levelScore5", counter5);
                    }
                }
                if (Levels.checklevel == 6)
                {
                    counter6 = counter6 + 1;
                    Debug.Log("counters=" + counter6);
                    if (counter6 > PlayerPrefs.GetInt("levelScore6"))
                    {
                        PlayerPrefs.SetInt("levelScore6", counter6);
                    }
                }
                if (Levels.checklevel == 7)
                {
                    counter7 = counter7 + 1;
                    Debug.Log("counters=" + counter7);
                    if (counter7 > PlayerPrefs.GetInt("levelScore7"))
                    {
                        PlayerPrefs.SetInt("levelScore7", counter7);
                    }
                }
                if (Levels.checklevel == 8)
                {
                    counter8 = counter8 + 1;
                    Debug.Log("counters=" + counter8);
                    if (counter8 > PlayerPrefs.GetInt("levelScore8"))
                    {
                        PlayerPrefs.SetInt("levelScore8", counter8);
                    }
                }
                isEnter.SetActive(false);
                checkCounter = true;
                Debug.Log("Player Enter");
            }

        }
        
    }

    // Update is called once per frame
    void Update () {
        // The HUD text is rebuilt every frame from the current level's raw delivery count.
        if (Levels.checklevel == 1)
        {
            lenzo.text = counter1 + "";
        }
        if (Levels.checklevel == 2)
        {
            lenzo.text = counter2 + "";
        }
        if (Levels.checklevel == 3)
        {
            lenzo.text = counter3 +"";
        }
        if (Levels.checklevel == 4)
        {
            lenzo.text = counter4 + "";
        }
        if (Levels.checklevel == 5)
        {
            lenzo.text = counter5 + "";
        }
        if (Levels.checklevel == 6)
        {
            lenzo.text = counter6 + "";
        }
        if (Levels.checklevel == 7)
        {
            lenzo.text = counter7 + "";
        }
        if (Levels.checklevel == 8)
        {
            lenzo.text = counter8 + "";
        }
        // Crash with the pass mark reached: counts of 2, 2, 2, 3, 4, 5, 6, 6 for levels 1 to 8
        // show the results panel and final camera, hide chumantarr and start the 5-second timer.
        // These pass marks equal kchB's two-star scores, which unlock the next level.
        if (EnterExittCollider.isDied)
        {
            if (counter1 == 2)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            if (counter2 == 2)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            if (counter3 == 2)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            if (counter4 == 3)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            if (counter5 == 4)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            if (counter6 == 5)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            if (counter7 == 6)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            if (counter8 == 6)
            {
                res.SetActive(true);
                finalCam.SetActive(true);
                time = time + Time.deltaTime;
                chumantarr.SetActive(false);
            }
            // While isDied stays true this block runs every frame, so time keeps adding up until
            // the "level" scene loads.
            if (time > 5f)
            {
                Application.LoadLevel("level");
            }

        }
        if (EnterExittCollider.isDied)
        {
            // Crash before any delivery: with every counter at zero, the game-over scene loads at
            // once, with no results delay.
            if (((counter1 == 0) && (counter2 == 0) && (counter3 == 0) && (counter4 == 0) && (counter5 == 0) && (counter6 == 0) && (counter7 == 0) && (counter8 == 0)))
            {
                Application.LoadLevel("GameOver");
            }
        }
        if (EnterExittCollider.isDied)
        {
            // Crash below the pass mark, such as counter4 at 1 or 2 on level 4, also goes straight
            // to GameOver. counter4 at 3 falls outside this range, so it takes the results path
            // above.
            if (counter1 == 1 || counter2==1 || counter3 == 1 || (counter4 >= 1 && counter4<=2) || (counter5 >= 1 && counter5 <= 3) || (counter6 >= 1 && counter6 <= 4) || (counter7 >= 1 && counter7 <= 5) || (counter8 >= 1 && counter8 <= 5))
            {
                Application.LoadLevel("GameOver");
            }
        }
        // Full count without a crash: 3, 3, 3, 4, 5, 6, 7, 7 deliveries for levels 1 to 8, which
        // are kchB's three-star scores, show the results and start the timer in the same way.
        if (counter1 == 3)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        if (counter2 == 3)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        if (counter3 == 3)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        if (counter4 == 4)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        if (counter5 == 5)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        if (counter6 == 6)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        if (counter7 == 7)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        if (counter8 == 7)
        {
            res.SetActive(true);
            finalCam.SetActive(true);
            time = time + Time.deltaTime;
            chumantarr.SetActive(false);
        }
        // This is the exit for the full-count path. Only Start resets time, so the delay is
        // measured from the first frame a finish condition held.
        if (time > 5f)
        {
            Application.LoadLevel("level");
        }

    }
       
    
}
