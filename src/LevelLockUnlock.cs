/*
 * Unlocks level buttons at scene start: for each saved PlayerPrefs key level1 to level8 holding 1,
 * the matching Selectable becomes interactable.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelLockUnlock : MonoBehaviour {
	
	public Selectable level1;
	public Selectable level2;
	public Selectable level3;
	public Selectable level4;
	public Selectable level5;
	public Selectable level6;
	public Selectable level7;
	public Selectable level8;
	
	void Start () {
		// Buttons are only switched on here; a missing key reads as 0, so that level keeps the
		// interactable state set in the scene.
		if (PlayerPrefs.GetInt("level1") ==1){
			level1.interactable = true ;}
		if (PlayerPrefs.GetInt("level2") ==1){
			level2.interactable = true ;}
		if (PlayerPrefs.GetInt("level3") ==1){
			level3.interactable = true ;}
		if (PlayerPrefs.GetInt("level4") ==1){
			level4.interactable = true ;}
		if (PlayerPrefs.GetInt("level5") ==1){
			level5.interactable = true ;}
		if (PlayerPrefs.GetInt("level6") ==1){
			level6.interactable = true ;}
		if (PlayerPrefs.GetInt("level7") ==1){
			level7.interactable = true ;}
		if (PlayerPrefs.GetInt("level8") ==1){
			level8.interactable = true ;}
	}
	
	
	void Update () {
		
	}
}
