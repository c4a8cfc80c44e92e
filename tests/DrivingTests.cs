using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class DrivingTests : EngineTest
{
	readonly Scenes.City city;
	readonly EnterExittCollider car;
	readonly gearbox gears;

	public DrivingTests()
	{
		// The angle is static, so it would carry over from an earlier test.
		steeringWheels.angle = 0;
		city = new Scenes.City();
		car = city.car;
		gears = city.gears;
		Engine.Frame();
	}

	[Fact]
	public void GearsDriveCoastAndReverseTheAmbulance()
	{
		gears.gearD();
		car.speedDown();
		Frames(10);
		// Drive runs speed2 negative: 0.2 a frame up to -30 while held, 0.1 a frame back to 0 once
		// released.
		Assert.Equal(-2f, EnterExittCollider.speed2, 3);
		Assert.True(car.transform.position.z < 0);
		Frames(200);
		Assert.Equal(-30f, EnterExittCollider.speed2);

		car.speedUp();
		Frames(100);
		Assert.Equal(-20f, EnterExittCollider.speed2, 2);
		Frames(200);
		Assert.Equal(0f, EnterExittCollider.speed2);
		// Coasting to rest also clears the drive flag.
		Assert.Equal(0, gearbox.gearDD);

		float z = car.transform.position.z;
		gears.gearR();
		car.speedDown();
		Frames(10);
		Assert.Equal(2f, EnterExittCollider.speed2, 3);
		Assert.True(car.transform.position.z > z);

		// Held in neutral the car slows to rest and both gear flags are cleared.
		gears.gearN();
		Frames(30);
		Assert.Equal(0f, EnterExittCollider.speed2);
		Assert.Equal(0, gearbox.gearRR);
	}

	[Fact]
	public void BrakeStopsFasterThanCoastingWithItsSoundAboveTwo()
	{
		gears.gearR();
		car.speedDown();
		Frames(25);
		car.speedUp();
		car.breakDown();
		Assert.True(car.brakesound.isPlaying);
		// From 4.9, which the brake's step of 3 does not divide, it stops at rest and does not reverse.
		Frames(2);
		Assert.Equal(0.2f, EnterExittCollider.speed2);
		car.breakUp();
		Assert.False(car.brakesound.isPlaying);

		car.speedDown();
		Frames(30);
		car.speedUp();
		Frames(2);
		Assert.True(EnterExittCollider.speed2 > 5);

		car.breakDown();
		// Three braking frames bring it to rest; five held frames at 0.2 give 1, under the 2 the
		// sound needs.
		Frames(3);
		car.breakUp();
		car.speedDown();
		Frames(5);
		car.breakDown();
		Assert.False(car.brakesound.isPlaying);
	}

	[Fact]
	public void ObstacleCostsHealthAndStopsTheCarButAColliderOnlyStopsIt()
	{
		gears.gearD();
		car.speedDown();
		Frames(10);
		GameObject wall = new GameObject("wall") { tag = "obstacle" };
		car.gameObject.SendMessage("OnCollisionEnter", new Collision(wall));
		// One obstacle costs 0.04 of the health bar and zeroes the speed.
		Assert.Equal(0.96f, car.healthBar.value, 4);
		Assert.Equal(0f, EnterExittCollider.speed2);
		Assert.True(car.collisionSound.isPlaying);

		Frames(10);
		car.gameObject.SendMessage("OnCollisionEnter", new Collision(new GameObject("kerb") { tag = "Collider" }));
		Assert.Equal(0f, EnterExittCollider.speed2);
		Assert.Equal(0.96f, car.healthBar.value, 4);
	}

	[Fact]
	public void InstructionsHideAfterThreeSecondsAndCamerasSwap()
	{
		// The instructions hide between 170 and 190 frames, three seconds being 180.
		Frames(170);
		Assert.True(car.instruction.activeSelf);
		Frames(20);
		Assert.False(car.instruction.activeSelf);

		car.camera2();
		Assert.True(car.mycam.activeSelf && car.dashboard.activeSelf && car.steer.activeSelf && car.butcam1.activeSelf);
		Assert.False(car.mycam2.activeSelf || car.steer1.activeSelf || car.butcam2.activeSelf);
		car.camera();
		Assert.True(car.mycam2.activeSelf && car.steer1.activeSelf && car.butcam2.activeSelf);
		Assert.False(car.mycam.activeSelf || car.dashboard.activeSelf || car.steer.activeSelf || car.butcam1.activeSelf);
	}

	static PointerEventData At(float x, float y)
	{
		return new PointerEventData { position = new Vector2(x, y) };
	}

	float Heading()
	{
		return (car.transform.rotation * Vector3.forward).x;
	}

	[Fact]
	public void WheelTurnsTheMovingAmbulanceOppositeWaysInDriveAndReverseAndComesBack()
	{
		steeringWheels wheel = city.wheel;
		gears.gearD();
		car.speedDown();
		wheel.OnPointerDown(At(200, 100));
		wheel.OnDrag(At(100, 0));
		// From (200, 100) to (100, 0) is a quarter turn clockwise round (100, 100), read as +90.
		Assert.Equal(90f, steeringWheels.angle, 3);
		Frames(60);
		Assert.True(Heading() > 0.1f);

		// Straightened so the reverse turn is measured from heading 0.
		car.transform.rotation = Quaternion.identity;
		gears.gearR();
		Frames(60);
		Assert.True(Heading() < -0.1f);

		wheel.OnPointerUp(At(100, 0));
		Frames(20);
		Assert.Equal(0f, steeringWheels.angle);
	}

	[Fact]
	public void WheelStopsAtItsMaximum()
	{
		steeringWheels wheel = city.wheel;
		// Round its centre at (100, 100): a quarter turn clockwise at a time, five times.
		wheel.OnPointerDown(At(150, 100));
		foreach (var (x, y) in new[] { (100, 50), (50, 100), (100, 150), (150, 100), (100, 50) })
			wheel.OnDrag(At(x, y));
		Assert.Equal(wheel.maximumAngle, steeringWheels.angle);
		// The turn past the maximum is not kept: one quarter back leaves maximum − 90.
		wheel.OnDrag(At(150, 100));
		Assert.Equal(wheel.maximumAngle - 90, steeringWheels.angle, 3);
	}
}
