using UnityEngine;
using Xunit;

public class CityTests : EngineTest
{
	[Fact]
	public void TrafficCarStandsFiveSecondsWhenTheAmbulanceHitsIt()
	{
		CarStop2 stop = Scenes.Wire<CarStop2>("traffic car");
		fixdptfly drive = stop.gameObject.AddComponent<fixdptfly>();
		// Sixty frames move it drive.speed, so a frame here is 1/60 s.
		Frames(60);
		Assert.Equal(drive.speed, stop.transform.position.z, 2);

		// Only a Player tag stops the car; this hit leaves it driving.
		stop.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("lamp post") { tag = "Untagged" }));
		Frames(60);
		Assert.Equal(2 * drive.speed, stop.transform.position.z, 2);

		stop.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("ambulance") { tag = "Player" }));
		// 295 frames is just under the five-second stop; 65 more end it and the car moves on.
		Frames(295);
		Assert.Equal(2 * drive.speed, stop.transform.position.z, 2);
		Frames(65);
		Assert.True(stop.transform.position.z > 2 * drive.speed + 0.5f);
	}

	Scenes.City city;
	EnterExittCollider car;
	playerEnter hospital;

	void City(int level)
	{
		// Both are set, as the level select does when it starts a level.
		Levels.Level = Levels.checklevel = level;
		city = new Scenes.City();
		car = city.car;
		hospital = city.hospital;
		Engine.Frame();
	}

	void Deliver(int count)
	{
		for (int i = 0; i < count; i++)
		{
			// Set again each time: the hospital counts a delivery only with a patient on board.
			pickup1.patientPicked = true;
			hospital.gameObject.SendMessage("OnTriggerEnter", city.player);
		}
	}

	void Hit(int count)
	{
		for (int i = 0; i < count; i++)
			car.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("wall") { tag = "obstacle" }));
	}

	[Fact]
	public void TwentyFiveHitsWithNoDeliveryEndInGameOver()
	{
		City(1);
		// Each obstacle costs 0.04 health, so 24 hits leave 0.04 and only the 25th loads GameOver.
		Hit(24);
		Frames(10);
		Assert.Equal("", Application.loadedLevelName);
		AssertLoads("GameOver", () => Hit(1));
	}

	[Theory]
	[InlineData(1, 2)]
	[InlineData(8, 6)]
	public void DyingOneDeliveryShortShowsTheResultScreenThenTheLevelSelect(int level, int deliveries)
	{
		City(level);
		// A traffic car entering with a patient on board counts nothing and keeps the hospital open.
		pickup1.patientPicked = true;
		hospital.gameObject.SendMessage("OnTriggerEnter", new GameObject("traffic car").AddComponent<Collider>());
		Assert.True(hospital.isEnter.activeSelf);
		Deliver(deliveries);
		Hit(25);
		Engine.Frame();
		Assert.True(hospital.res.activeSelf);
		Assert.False(hospital.chumantarr.activeSelf);
		Assert.Equal(deliveries.ToString(), hospital.lenzo.text);
		// The level select loads about five seconds after the result screen: after 290 frames,
		// before 305.
		Frames(290);
		Assert.Equal("", Application.loadedLevelName);
		Frames(15);
		Assert.Equal("level", Application.loadedLevelName);
	}

	GameObject Patient(int spawner)
	{
		GameObject patient = GameObject.Find("patient(Clone)");
		// Spawner n puts its patient at x = 40·n; level 1 uses 1, 2 and 8.
		Assert.Equal(40f * spawner, patient.transform.position.x);
		return patient;
	}

	[Fact]
	public void LevelOnePatientsArePickedUpDeliveredAndCounted()
	{
		// The stored best of 2 stays through two deliveries and is raised to 3 by the third.
		PlayerPrefs.SetInt("levelScore1", 2);
		City(1);
		Engine.Frame();
		GameObject patient = Patient(1);
		// Without a patient on board the hospital counts nothing.
		hospital.gameObject.SendMessage("OnTriggerEnter", city.player);
		Assert.Equal(0, playerEnter.counter1);

		foreach (int next in new[] { 2, 8 })
		{
			patient.SendMessage("OnTriggerEnter", city.player);
			Engine.Frame();
			Assert.Null(GameObject.Find("patient(Clone)"));
			Assert.True(car.picnot1.activeSelf && car.heart.activeSelf);
			Deliver(1);
			Assert.True(hospital.isExit.activeSelf);
			Assert.False(hospital.isEnter.activeSelf);
			Assert.Equal(2, PlayerPrefs.GetInt("levelScore1"));
			Frames(2);
			patient = Patient(next);

			city.exit.gameObject.SendMessage("OnTriggerEnter", city.player);
			Assert.False(pickup1.patientPicked);
			Assert.True(hospital.isEnter.activeSelf && city.exit.picnot3.activeSelf);
			Frames(250);
			Assert.False(hospital.isExit.activeSelf || city.exit.picnot3.activeSelf);
		}
		Assert.Equal("2", hospital.lenzo.text);
		Assert.False(hospital.res.activeSelf);

		patient.SendMessage("OnTriggerEnter", city.player);
		hospital.gameObject.SendMessage("OnTriggerEnter", city.player);
		Engine.Frame();
		Assert.Equal(3, PlayerPrefs.GetInt("levelScore1"));
		Assert.True(hospital.res.activeSelf);
		Frames(295);
		Assert.Equal("", Application.loadedLevelName);
		Frames(10);
		Assert.Equal("level", Application.loadedLevelName);
	}

	[Fact]
	public void PauseStopsTimeAsksForAnAdAndResumesRestartsOrGoesToMenu()
	{
		ButtonScripts buttons = Scenes.Wire<ButtonScripts>();
		AdmobVNTIS_Interstitial ad = buttons.Interstitial.AddComponent<AdmobVNTIS_Interstitial>();
		buttons.Pause();
		Engine.Frame();
		Assert.Equal(0f, Time.deltaTime);
		Assert.True(buttons.PausePanel.activeSelf);
		Assert.False(buttons.instruction.activeSelf);
		Assert.Equal(1, ad.interstitialsAsked);
		buttons.Resume();
		Engine.Frame();
		Assert.True(Time.deltaTime > 0);
		Assert.False(buttons.PausePanel.activeSelf);

		buttons.Pause();
		AssertLoads("level", buttons.Restart);
		// Restart leaves the pause: the time scale is back to 1.
		Assert.Equal(1f, Time.timeScale);
		AssertLoads("MainMenu", buttons.Menu);
	}

	[Fact]
	public void GameOverRestartsOrGoesToMenu()
	{
		GameOverButtonScript buttons = Scenes.Wire<GameOverButtonScript>();
		AssertLoads("level", buttons.Restart);
		AssertLoads("MainMenu", buttons.Menu);
	}

	[Fact]
	public void DriveButtonDrivesWhileHeldAndCoastsFiveFramesOnRelease()
	{
		CarBrake drive = Scenes.Wire<CarBrake>();
		Engine.Frame();
		Assert.True(drive.siren.isPlaying);
		drive.speedDown();
		Assert.True(drive.brake.isPlaying);
		Frames(60);
		Assert.Equal(6f, drive.transform.position.z, 3);
		drive.speedUp();
		Assert.False(drive.brake.isPlaying);
		Frames(4);
		// Coasting adds 18/60 in four frames and only 2/60 more after that, then the car stands.
		Assert.Equal(6f + 18f / 60, drive.transform.position.z, 3);
		Frames(10);
		Assert.Equal(6f + 20f / 60, drive.transform.position.z, 3);
	}

	[Fact]
	public void ElapsedTimeShowsAndGrows()
	{
		NewBehaviourScript clock = Scenes.Wire<NewBehaviourScript>();
		Engine.Frame();
		float shown = float.Parse(clock.count.text);
		Frames(30);
		Assert.Equal(shown + 0.5f, float.Parse(clock.count.text), 3);
	}
}
