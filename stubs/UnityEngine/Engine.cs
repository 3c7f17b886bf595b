// Stand-in for Unity's engine: the engine's own loop, which the host drives one frame at a time.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float at;
			public int frame;
		}

		internal static readonly List<GameObject> scene = new();
		internal static readonly List<(MonoBehaviour owner, string method, float at)> invokes = new();
		internal static readonly List<Routine> routines = new();
		internal static readonly List<(Object obj, float at)> destroys = new();
		static int frameCount;

		/// <summary>Runs one frame of the given length in seconds.</summary>
		public static void Frame (float seconds)
		{
			frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			var live = Live().ToList();
			foreach (var component in live.Where(c => !c.started && c.gameObject.activeInHierarchy))
			{
				component.started = true;
				if (Call(component, "Start") is IEnumerator routine)
					((MonoBehaviour)component).StartCoroutine(routine);
			}
			foreach (var component in live.Where(c => c.started && c.gameObject.activeInHierarchy))
				Call(component, "Update");
			foreach (var due in invokes.Where(i => i.at <= Time.time).ToList())
			{
				invokes.Remove(due);
				if (due.owner)
					Call(due.owner, due.method);
			}
			foreach (var routine in routines.Where(r => r.frame < frameCount && r.at <= Time.time).ToList())
				Step(routine);
			Input.EndFrame();
			foreach (var due in destroys.Where(d => d.at <= Time.time).ToList())
				Remove(due.obj);
			if (Application.levelToLoad != null)
			{
				scene.ToList().ForEach(Remove);
				Application.loadedLevelName = Application.levelToLoad;
				Application.levelToLoad = null;
			}
		}

		/// <summary>Makes an object that stays out of the scene until Instantiate copies it in.</summary>
		public static GameObject Prefab (string name) => new GameObject(name, false);

		/// <summary>Empties the scene and sets time, input, saved preferences, the screen, the quality
		/// level and the loaded level back.</summary>
		public static void Reset ()
		{
			scene.ToList().ForEach(Remove);
			destroys.Clear();
			Time.time = Time.deltaTime = 0;
			Time.timeScale = 1;
			Application.loadedLevelName = "";
			Application.levelToLoad = null;
			Application.quitRequested = false;
			PlayerPrefs.values.Clear();
			Screen.SetResolution(0, 0, false);
			QualitySettings.currentLevel = QualityLevel.Fastest;
			Input.Reset();
		}

		internal static IEnumerable<Component> Live () => scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components);

		internal static void Load (Component component)
		{
			// Awake and Main run as soon as a component enters the scene, even on an inactive
			// object, unlike Unity, which holds Awake back until the object is active.
			Call(component, "Awake");
			Call(component, "Main");
		}

		internal static void Step (Routine routine)
		{
			routines.Remove(routine);
			if (!routine.owner || !routine.body.MoveNext())
				return;
			// Any yielded value other than WaitForSeconds resumes on the next frame, unlike Unity,
			// which also honours its other yield instructions.
			routine.at = Time.time + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
			routine.frame = frameCount;
			routines.Add(routine);
		}

		internal static void Send (IEnumerable<GameObject> targets, string name, object value, SendMessageOptions options)
		{
			var receivers = targets.Where(o => o.activeInHierarchy).SelectMany(o => o.components).Where(c => Method(c, name) != null).ToList();
			foreach (var component in receivers)
				Call(component, name, value);
			if (receivers.Count == 0 && options == SendMessageOptions.RequireReceiver)
				System.Console.Error.WriteLine($"SendMessage {name} has no receiver!");
		}

		/// <summary>Calls a method of the component by name, public or not, with no argument or one.</summary>
		internal static object Call (Component component, string name, object value = null)
		{
			var method = Method(component, name);
			// DoNotWrapExceptions lets a script's exception escape Frame and stop it, unlike
			// Unity, which logs the exception and goes on with the other scripts.
			return method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
		}

		static MethodInfo Method (Component component, string name) =>
			component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);

		static void Remove (Object obj)
		{
			obj.destroyed = true;
			if (obj is Component component)
				component.gameObject.components.Remove(component);
			if (obj is GameObject root)
			{
				root.transform.parent = null;
				foreach (var part in root.Tree().ToList())
				{
					part.destroyed = true;
					part.components.ForEach(c => c.destroyed = true);
					scene.Remove(part);
				}
			}
			invokes.RemoveAll(i => !i.owner);
			routines.RemoveAll(r => !r.owner);
			destroys.RemoveAll(d => !d.obj);
		}
	}
}
