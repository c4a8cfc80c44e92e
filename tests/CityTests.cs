using UnityEngine;
using Xunit;

public class CityTests : EngineTest
{
	[Fact]
	public void TrafficCarStandsFiveSecondsWhenTheAmbulanceHitsIt()
	{
		CarStop2 stop = Scene<CarStop2>("traffic car");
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
}
