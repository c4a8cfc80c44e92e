/*
 * Level-select handlers: each of level1 to level8 loads the city scene, shows the loading object
 * and stores its own number, 1 to 8, in Level and checklevel, which keep their values through the
 * scene change because they are static.
 */
using UnityEngine;

public class Levels : MonoBehaviour {

	/// <summary>
	/// Both stay 0 until a level button is pressed, and each later press overwrites them.
	/// </summary>
	public static int Level = 0;
	public static int checklevel = 0;
	public GameObject loading;

	// Use this for initialization
	void Start () {
		loading.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void level1()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 1;
		checklevel = 1;
	}

	public void level2()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 2;
		checklevel = 2;
	}


	public void level3()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 3;
		checklevel = 3;
	}


	public void level4()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 4;
		checklevel = 4;
	}

	public void level5()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 5;
		checklevel = 5;
	}

	public void level6()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 6;
		checklevel = 6;
	}

	public void level7()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 7;
		checklevel = 7;
	}

	public void level8()
	{
		Application.LoadLevel ("city");
		loading.SetActive(true);
		Level = 8;
		checklevel = 8;
	}
}
