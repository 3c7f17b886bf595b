// Stand-in for Unity's engine: objects, components and messages, kept in memory so that a run can
// see what the game's code did. No rendering, audio output or physics simulation.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool (Object obj) => obj is not null && !obj.destroyed;

		/// <summary>Takes effect at the end of the frame in which t seconds have passed.</summary>
		public static void Destroy (Object obj, float t = 0) => Engine.destroys.Add((obj, Time.time + t));

		/// <summary>Copies a GameObject with its components and children into the scene; references
		/// between the copied parts point at the copies.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			var copies = new Dictionary<Object, Object>();
			// Only a GameObject is accepted, and any other original fails this cast, unlike Unity,
			// which also takes a component and returns the copy's matching component.
			var copy = ((GameObject)original).Copy(copies);
			foreach (var component in copies.Values.OfType<Component>())
				for (var type = component.GetType(); type != typeof(Component); type = type.BaseType)
					foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (field.GetValue(component) is Object part && copies.TryGetValue(part, out var partCopy))
							field.SetValue(component, partCopy);
			copy.transform.rotation = rotation;
			copy.transform.position = position;
			copy.Load();
			return copy;
		}

		public static Object[] FindObjectsOfType (System.Type type)
		{
			var found = Engine.Live().Where(type.IsInstanceOfType).ToArray();
			var result = (Object[])System.Array.CreateInstance(type, found.Length);
			found.CopyTo(result, 0);
			return result;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new();
		internal bool inScene;
		public bool active = true;
		public string tag = "Untagged";
		public readonly Transform transform;

		/// <summary>Puts a new object into the scene.</summary>
		public GameObject (string name) : this(name, true) {}

		internal GameObject (string name, bool load)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			if (load)
				Load();
		}

		public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
		public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));
		public Light light => (Light)GetComponent(typeof(Light));
		public Camera camera => (Camera)GetComponent(typeof(Camera));
		public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));

		internal bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>Adds a component; on an object in the scene it loads at once (Awake, Main).</summary>
		public Component AddComponent (System.Type componentType)
		{
			var component = (Component)System.Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			if (inScene)
				Engine.Load(component);
			return component;
		}

		public T AddComponent<T> () where T : Component => (T)AddComponent(typeof(T));

		public Component GetComponent (System.Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public Component GetComponentInChildren (System.Type type) =>
			Tree().Where(o => o.activeInHierarchy).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);

		public void SetActiveRecursively (bool state)
		{
			foreach (var o in Tree())
				o.active = state;
		}

		public static GameObject Find (string name) => Engine.scene.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

		public static GameObject FindWithTag (string tag) => Engine.scene.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);

		public void SendMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			Engine.Send(new[] { this }, methodName, value, options);

		public void BroadcastMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			Engine.Send(Tree(), methodName, value, options);

		public void SendMessageUpwards (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			var line = new List<GameObject>();
			for (var t = transform; t != null; t = t.parent)
				line.Add(t.gameObject);
			Engine.Send(line, methodName, value, options);
		}

		internal IEnumerable<GameObject> Tree () => transform.children.SelectMany(c => c.gameObject.Tree()).Prepend(this);

		/// <summary>Puts this object and its children into the scene and loads their components.</summary>
		internal void Load ()
		{
			foreach (var o in Tree())
				o.inScene = true;
			Engine.scene.AddRange(Tree());
			foreach (var component in Tree().SelectMany(o => o.components).ToList())
				Engine.Load(component);
		}

		internal GameObject Copy (Dictionary<Object, Object> copies)
		{
			var copy = new GameObject(name, false) { tag = tag, active = active };
			copies[this] = copy;
			copies[transform] = copy.transform;
			copy.transform.position = transform.position;
			copy.transform.rotation = transform.rotation;
			foreach (var component in components.Where(c => c is not Transform))
				copy.components.Add((Component)(copies[component] = component.Copy(copy)));
			foreach (var child in transform.children)
				child.gameObject.Copy(copies).transform.parent = copy.transform;
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal bool started;

		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;
		public Light light => gameObject.light;
		public Camera camera => gameObject.camera;
		public Rigidbody rigidbody => gameObject.rigidbody;

		public Component GetComponent (System.Type type) => gameObject.GetComponent(type);

		public Component GetComponentInChildren (System.Type type) => gameObject.GetComponentInChildren(type);

		public void BroadcastMessage (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			gameObject.BroadcastMessage(methodName, value, options);

		public void SendMessageUpwards (string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) =>
			gameObject.SendMessageUpwards(methodName, value, options);

		internal Component Copy (GameObject owner)
		{
			// Every field, private and unserialised ones included, is carried into the copy,
			// unlike Unity's Instantiate, which carries only serialised fields.
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			copy.started = false;
			if (copy is Renderer r)
				r.material = new Material(r.material);
			return copy;
		}
	}

	public class MonoBehaviour : Component
	{
		public void Invoke (string methodName, float time) => Engine.invokes.Add((this, methodName, Time.time + time));

		/// <summary>Runs the routine up to its first yield now, the rest in the frames to come.</summary>
		public void StartCoroutine (IEnumerator routine) => Engine.Step(new Engine.Routine { owner = this, body = routine });
	}

	[System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : System.Attribute
	{
		/// <summary>
		/// The required type is dropped, so AddComponent adds nothing for it, unlike Unity, which
		/// adds the required component alongside.
		/// </summary>
		public RequireComponent (System.Type requiredComponent) {}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds) => this.seconds = seconds;
	}
}
