/*
 * Turns the best scores saved by playerEnter into star displays and level unlocks, once, when the
 * scene starts. For each level it reads levelScore1 to levelScore8 from PlayerPrefs and activates
 * one, two or three star objects according to that level's bands. When a score reaches the
 * two-star band, it writes the next level's flag ("level2" to "level8") as 1. PlayerPrefs.GetInt
 * returns 0 for a missing key, so an unplayed level lights no star. A score outside a level's
 * listed values also lights nothing.
 */
using UnityEngine;

public class kchB : MonoBehaviour {
    /// <summary>
    /// The star fields come in groups of three per level, in order from level 1 to level 8. Start
    /// only ever activates them and never hides them.
    /// </summary>
    public GameObject star1o1;
    public GameObject star1o2;
    public GameObject star1o3;

    public GameObject star2o1;
    public GameObject star2o2;
    public GameObject star2o3;

    public GameObject star3o1;
    public GameObject star3o2;
    public GameObject star3o3;

    public GameObject star4o1;
    public GameObject star4o2;
    public GameObject star4o3;

    public GameObject star5o1;
    public GameObject star5o2;
    public GameObject star5o3;

    public GameObject star6o1;
    public GameObject star6o2;
    public GameObject star6o3;

    public GameObject star7o1;
    public GameObject star7o2;
    public GameObject star7o3;

    public GameObject star8o1;
    public GameObject star8o2;
    public GameObject star8o3;
    // Use this for initialization
    void Start () {
        // Levels 1 to 3 use scores 1, 2 and 3 for one, two and three stars. Only the two-star and
        // three-star cases set the next level's flag, so a score of 1 shows a star but unlocks
        // nothing.
        if (PlayerPrefs.GetInt("levelScore1") == 1)
        {
            star1o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore1") == 2)
        {
            star1o1.SetActive(true);
            star1o2.SetActive(true);
            PlayerPrefs.SetInt("level2", 1);
        }
        if (PlayerPrefs.GetInt("levelScore1") == 3)
        {
            star1o1.SetActive(true);
            star1o2.SetActive(true);
            star1o3.SetActive(true);
            PlayerPrefs.SetInt("level2", 1);
        }

        if (PlayerPrefs.GetInt("levelScore2") == 1)
        {
            star2o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore2") == 2)
        {
            star2o1.SetActive(true);
            star2o2.SetActive(true);
            PlayerPrefs.SetInt("level3", 1);
        }
        if (PlayerPrefs.GetInt("levelScore2") == 3)
        {
            star2o1.SetActive(true);
            star2o2.SetActive(true);
            star2o3.SetActive(true);
            PlayerPrefs.SetInt("level3", 1);
        }

        if (PlayerPrefs.GetInt("levelScore3") == 1)
        {
            star3o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore3") == 2)
        {
            star3o1.SetActive(true);
            star3o2.SetActive(true);
            PlayerPrefs.SetInt("level4", 1);
        }
        if (PlayerPrefs.GetInt("levelScore3") == 3)
        {
            star3o1.SetActive(true);
            star3o2.SetActive(true);
            star3o3.SetActive(true);
            PlayerPrefs.SetInt("level4", 1);
        }

        // Level 4 shifts the bands up by one: 2, 3 and 4 give one, two and three stars, and a
        // score of 1 shows none. The three-star score of each level equals the count at which
        // playerEnter ends the level without a crash.
        if (PlayerPrefs.GetInt("levelScore4") == 2)
        {
            star4o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore4") == 3)
        {
            star4o1.SetActive(true);
            star4o2.SetActive(true);
            PlayerPrefs.SetInt("level5", 1);
        }
        if (PlayerPrefs.GetInt("levelScore4") == 4)
        {
            star4o1.SetActive(true);
            star4o2.SetActive(true);
            star4o3.SetActive(true);
            PlayerPrefs.SetInt("level5", 1);
        }
        // Level 5 uses 3, 4 and 5 for one, two and three stars. Two stars unlock level6.
        if (PlayerPrefs.GetInt("levelScore5") == 3)
        {
            star5o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore5") == 4)
        {
            star5o1.SetActive(true);
            star5o2.SetActive(true);
            PlayerPrefs.SetInt("level6", 1);
        }
        if (PlayerPrefs.GetInt("levelScore5") == 5)
        {
            star5o1.SetActive(true);
            star5o2.SetActive(true);
            star5o3.SetActive(true);
            PlayerPrefs.SetInt("level6", 1);
        }

        // From level 6 on, the one-star case is a range. On level 6, a score of 3 or 4 gives one
        // star, 5 gives two and 6 gives three. Example: a saved levelScore6 of 4 lights star6o1
        // only and leaves level7 unwritten.
        if (PlayerPrefs.GetInt("levelScore6") >= 3 && PlayerPrefs.GetInt("levelScore6") < 5)
        {
            star6o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore6") == 5)
        {
            star6o1.SetActive(true);
            star6o2.SetActive(true);
            PlayerPrefs.SetInt("level7", 1);
        }
        if (PlayerPrefs.GetInt("levelScore6") == 6)
        {
            star6o1.SetActive(true);
            star6o2.SetActive(true);
            star6o3.SetActive(true);
            PlayerPrefs.SetInt("level7", 1);
        }

        // Level 7 gives one star for 4 or 5, two for 6 and three for 7. Two stars unlock level8.
        if (PlayerPrefs.GetInt("levelScore7") >= 4 && PlayerPrefs.GetInt("levelScore7") < 6)
        {
            star7o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore7") == 6)
        {
            star7o1.SetActive(true);
            star7o2.SetActive(true);
            PlayerPrefs.SetInt("level8", 1);
        }
        if (PlayerPrefs.GetInt("levelScore7") == 7)
        {
            star7o1.SetActive(true);
            star7o2.SetActive(true);
            star7o3.SetActive(true);
            PlayerPrefs.SetInt("level8", 1);
        }

        // Level 8 uses the same bands as level 7 but writes no further level flag.
        if (PlayerPrefs.GetInt("levelScore8") >= 4 && PlayerPrefs.GetInt("levelScore8") < 6)
        {
            star8o1.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore8") == 6)
        {
            star8o1.SetActive(true);
            star8o2.SetActive(true);
        }
        if (PlayerPrefs.GetInt("levelScore8") == 7)
        {
            star8o1.SetActive(true);
            star8o2.SetActive(true);
            star8o3.SetActive(true);
        }

    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
