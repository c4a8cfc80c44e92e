using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The engine's part that a scene file plays in Unity: each scene's objects, built in code, with
/// the scripts' own components wired the way the scene wires them.
/// </summary>
public static class Scenes
{
	/// <summary>A script on a new object; each of its references not set yet points at a new object.</summary>
	public static T Wire<T>(string name = null) where T : Component
	{
		T script = new GameObject(name ?? typeof(T).Name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.GetValue(script) != null)
				continue;
			if (field.FieldType == typeof(GameObject))
				field.SetValue(script, new GameObject(field.Name));
			else if (field.FieldType == typeof(Transform))
				field.SetValue(script, new GameObject(field.Name).transform);
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
				field.SetValue(script, typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(field.FieldType).Invoke(new GameObject(field.Name), null));
		}
		return script;
	}

	public static MenuButtonScripts MainMenu()
	{
		MenuButtonScripts menu = Wire<MenuButtonScripts>("main menu");
		menu.mute = menu.camera1.AddComponent<AudioListener>();
		menu.panel.SetActive(false);
		return menu;
	}

	public class LevelSelect
	{
		// Stars first: their Start unlocks the next level before the buttons read the keys.
		public readonly kchB stars = Wire<kchB>("stars");
		public readonly LevelLockUnlock locks = Wire<LevelLockUnlock>("level buttons");
		public readonly Levels levels = Wire<Levels>("levels");
		public readonly LevelButtonScript back = Wire<LevelButtonScript>("back");

		public LevelSelect()
		{
			foreach (FieldInfo field in typeof(kchB).GetFields())
				((GameObject)field.GetValue(stars)).SetActive(false);
			foreach (FieldInfo field in typeof(LevelLockUnlock).GetFields())
				((Selectable)field.GetValue(locks)).interactable = field.Name == "level1";
		}
	}

	public class City
	{
		public readonly EnterExittCollider car = Wire<EnterExittCollider>("ambulance");
		public readonly Collider player;
		public readonly gearbox gears = Wire<gearbox>("gear buttons");
		public readonly steeringWheels wheel;
		public readonly hidePatient spawners = Wire<hidePatient>("patients");
		public readonly playerEnter hospital = Wire<playerEnter>("hospital");
		public readonly playerExit exit = Wire<playerExit>("hospital exit");

		public City()
		{
			car.gameObject.tag = "Player";
			player = car.gameObject.AddComponent<Collider>();
			car.gameObject.AddComponent<Rotation>();
			car.healthBar.value = 1;
			car.steer.AddComponent<steeringWheels>().transform.position = new Vector3(100, 100, 0);
			wheel = car.steer1.AddComponent<steeringWheels>();
			wheel.transform.position = new Vector3(100, 100, 0);

			// One body, kept out of the scene as a prefab is, spawned by each spawner in its turn.
			GameObject body = Engine.Asset(new GameObject("patient"));
			Rigidbody patientBody = body.AddComponent<Rigidbody>();
			body.AddComponent<pickup1>().obj = body;
			int place = 0;
			foreach (FieldInfo field in typeof(hidePatient).GetFields())
			{
				patient spawner = ((GameObject)field.GetValue(spawners)).AddComponent<patient>();
				spawner.patient1 = patientBody;
				spawner.patientPosition = new GameObject("place " + ++place).transform;
				spawner.patientPosition.position = new Vector3(40 * place, 0, -100);
			}

			hospital.res.SetActive(false);
			hospital.finalCam.SetActive(false);
			exit.isExit = hospital.isExit;
			exit.isEnter = hospital.isEnter;
			exit.heart = car.heart;
		}
	}
}
