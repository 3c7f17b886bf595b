using UnityEngine;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty scene at time 0 and drives the engine as the host does.</summary>
public abstract class SceneTest
{
	protected SceneTest () => Engine.Reset();

	/// <summary>Runs frames of 1/30 s until the given seconds of game time have passed.</summary>
	protected static void Run (float seconds)
	{
		for (var end = Time.time + seconds; Time.time < end;)
			Engine.Frame(1 / 30f);
	}

	protected static Component Make (System.Type script) => new GameObject(script.Name).AddComponent(script);

	protected static T Make<T> () where T : Component => (T)Make(typeof(T));

	protected static void Click (Component button)
	{
		button.gameObject.SendMessage("OnMouseUp");
		Engine.Frame(1 / 30f);
	}

	protected static void AssertNear (Vector3 expected, Vector3 actual) => Assert.InRange(Vector3.Distance(expected, actual), 0, 1e-3f);
}
