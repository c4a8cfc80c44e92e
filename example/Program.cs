using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The start: plays the engine's part for one run as a player would go, from the main menu through
/// level 1 and back to the level select. Frames are a tenth of a second.
/// </summary>
static class Program
{
	static void Step(string text)
	{
		Console.WriteLine("== " + text);
	}

	static void Run(float seconds)
	{
		// Runs seconds × 10 frames of 0.1 s each; Run(2) is 20 frames.
		for (int frame = 0; frame < seconds * 10; frame++)
			Engine.Frame(0.1f);
	}

	static PointerEventData At(float x, float y)
	{
		return new PointerEventData { position = new Vector2(x, y) };
	}

	static void Main()
	{
		Engine.Reset();
		Step("main menu");
		MenuButtonScripts menu = Scenes.MainMenu();
		Run(1);
		Step("Play");
		menu.Play();
		Run(0.1f);

		Step("scene " + Application.loadedLevelName);
		Scenes.LevelSelect select = new Scenes.LevelSelect();
		Run(1);
		Step("level 2 unlocked: " + select.locks.level2.interactable + "; level 1");
		select.levels.level1();
		Run(0.1f);

		Step("scene " + Application.loadedLevelName + ", level " + Levels.Level);
		Scenes.City city = new Scenes.City();
		Run(1);
		// Three deliveries are what level 1 asks for; the third brings up the result screen.
		for (int delivery = 1; delivery <= 3; delivery++)
		{
			GameObject patient = GameObject.Find("patient(Clone)");
			Step("patient " + delivery + " waits at " + patient.transform.position + "; drive, speed held, wheel turned");
			city.gears.gearD();
			// speedDown holds the drive pedal until speedUp below; in gear D that moves the
			// ambulance.
			city.car.speedDown();
			city.wheel.OnPointerDown(At(200, 100));
			city.wheel.OnDrag(At(171, 29));
			Run(2);
			city.wheel.OnPointerUp(At(171, 29));
			city.car.speedUp();
			Run(2);
			Step("ambulance at " + city.car.transform.position + ", heading " + city.car.transform.rotation * Vector3.forward + "; picks the patient up");
			patient.SendMessage("OnTriggerEnter", city.player);
			Run(1);
			Step("at the hospital");
			city.hospital.gameObject.SendMessage("OnTriggerEnter", city.player);
			Run(1);
			Step("deliveries: " + city.hospital.lenzo.text);
			// After the last delivery the result screen takes over, so the exit is not driven.
			if (delivery < 3)
			{
				Step("through the exit");
				city.exit.gameObject.SendMessage("OnTriggerEnter", city.player);
				Run(5);
			}
		}
		Step("result screen shown: " + city.hospital.res.activeSelf);
		// Runs until the result screen leaves the city scene; nothing bounds the wait.
		while (Application.loadedLevelName == "city")
			Run(0.1f);

		Step("scene " + Application.loadedLevelName);
		select = new Scenes.LevelSelect();
		Run(0.1f);
		Step("level 1 stars: " + (select.stars.star1o1.activeSelf && select.stars.star1o2.activeSelf && select.stars.star1o3.activeSelf ? 3 : 0) + ", level 2 unlocked: " + select.locks.level2.interactable);
	}
}
