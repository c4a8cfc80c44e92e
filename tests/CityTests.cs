using UnityEngine;
using Xunit;

public class CityTests : EngineTest
{
	[Fact]
	public void TrafficCarStandsFiveSecondsWhenTheAmbulanceHitsIt()
	{
		CarStop2 stop = Scenes.Wire<CarStop2>("traffic car");
		fixdptfly drive = stop.gameObject.AddComponent<fixdptfly>();
		Frames(60);
		Assert.Equal(drive.speed, stop.transform.position.z, 2);

		stop.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("lamp post") { tag = "Untagged" }));
		Frames(60);
		Assert.Equal(2 * drive.speed, stop.transform.position.z, 2);

		stop.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("ambulance") { tag = "Player" }));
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
		Hit(24);
		Frames(10);
		Assert.Equal("", Application.loadedLevelName);
		Hit(1);
		Engine.Frame();
		Assert.Equal("GameOver", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(1, 2)]
	[InlineData(8, 6)]
	public void DyingOneDeliveryShortShowsTheResultScreenThenTheLevelSelect(int level, int deliveries)
	{
		City(level);
		Deliver(deliveries);
		Hit(25);
		Engine.Frame();
		Assert.True(hospital.res.activeSelf);
		Assert.False(hospital.chumantarr.activeSelf);
		Assert.Equal(deliveries.ToString(), hospital.lenzo.text);
		Frames(290);
		Assert.Equal("", Application.loadedLevelName);
		Frames(15);
		Assert.Equal("level", Application.loadedLevelName);
	}
}
