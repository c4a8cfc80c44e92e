using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time, each from a clean start.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class EngineTest
{
	protected EngineTest()
	{
		Engine.Reset();
	}

	/// <summary>A script on a new object, its unset references wired to new objects as a scene would.</summary>
	protected static T Scene<T>(string name = null) where T : Component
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

	protected static void Frames(int count, float step = 1f / 60)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame(step);
	}
}
