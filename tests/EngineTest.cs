using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time, each from a clean start.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Tests build their scenes with the example's Scenes, as the start does.</summary>
public abstract class EngineTest
{
	protected EngineTest()
	{
		Engine.Reset();
	}

	/// <summary>A press, then the frame at whose end the scene it asked for is loaded.</summary>
	protected static void AssertLoads(string level, System.Action press)
	{
		press();
		Engine.Frame();
		Assert.Equal(level, Application.loadedLevelName);
	}

	protected static void Frames(int count, float step = 1f / 60)
	{
		for (int i = 0; i < count; i++)
			Engine.Frame(step);
	}
}
