// Stand-in for Unity's engine: the built-in components that the game's scripts use. They keep
// their state so that a run can read it back; nothing is drawn, heard or simulated.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Transform : Component
	{
		Vector3 worldPosition;
		Transform parentTransform;
		internal readonly List<Transform> children = new();
		public Quaternion rotation = Quaternion.identity;

		/// <summary>Moving a transform moves its children with it.</summary>
		public Vector3 position
		{
			get => worldPosition;
			set
			{
				var delta = value - worldPosition;
				worldPosition = value;
				foreach (var child in children)
					child.position += delta;
			}
		}

		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public int childCount => children.Count;

		public Transform GetChild (int index) => children[index];

		public void DetachChildren ()
		{
			foreach (var child in children.ToList())
				child.parent = null;
		}

		/// <summary>Turns the forward axis towards the target, keeping world up upright.</summary>
		public void LookAt (Transform target)
		{
			var forward = (target.position - position).normalized;
			rotation = Quaternion.AngleAxis(System.MathF.Atan2(forward.x, forward.z) * 180 / System.MathF.PI, Vector3.up)
				* Quaternion.AngleAxis(-System.MathF.Asin(forward.y) * 180 / System.MathF.PI, new Vector3(1, 0, 0));
		}

		public void RotateAround (Vector3 point, Vector3 axis, float angle)
		{
			var turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new();
	}

	public class Material
	{
		readonly Dictionary<string, Color> colors = new() { ["_Color"] = Color.white };
		readonly Dictionary<string, Vector2> offsets = new(), scales = new();

		public Material () {}

		public Material (Material source)
		{
			colors = new(source.colors);
			offsets = new(source.offsets);
			scales = new(source.scales);
		}

		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }

		public Color GetColor (string propertyName) => colors.GetValueOrDefault(propertyName);

		public void SetColor (string propertyName, Color color) => colors[propertyName] = color;

		public Vector2 GetTextureOffset (string propertyName) => offsets.GetValueOrDefault(propertyName);

		public void SetTextureOffset (string propertyName, Vector2 offset) => offsets[propertyName] = offset;

		public Vector2 GetTextureScale (string propertyName) => scales.GetValueOrDefault(propertyName);

		public void SetTextureScale (string propertyName, Vector2 scale) => scales[propertyName] = scale;
	}

	public class AudioClip : Object {}

	public class AudioSource : Component
	{
		public float pitch = 1;
		public AudioClip clip;
		/// <summary>What the source played, in order; a copied source starts its own list at the next play.</summary>
		public AudioClip[] played = {};

		public void Play () => played = played.Append(clip).ToArray();

		public void PlayOneShot (AudioClip clip) => played = played.Append(clip).ToArray();
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class Light : Component
	{
		public float intensity = 1;
	}

	public class Camera : Component
	{
		public float[] layerCullDistances = new float[32];
	}

	public class Collider : Component {}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		public Vector3 ClosestPointOnBounds (Vector3 position) => transform.position;

		/// <summary>Pushes the body away from the explosion point moved down by upwardsModifier, with
		/// a force that falls linearly to zero at the radius.</summary>
		public void AddExplosionForce (float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			var falloff = 1 - Mathf.Clamp01(Vector3.Distance(transform.position, explosionPosition) / explosionRadius);
			velocity += (transform.position - (explosionPosition - Vector3.up * upwardsModifier)).normalized * (explosionForce * falloff);
		}
	}

	public struct ContactPoint
	{
		public Vector3 point, normal;
	}

	/// <summary>Built by the host and sent with OnCollisionEnter.</summary>
	public class Collision
	{
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts;
	}

	public static class Physics
	{
		public static Collider[] OverlapSphere (Vector3 position, float radius) =>
			Engine.Live().OfType<Collider>().Where(c => Vector3.Distance(c.transform.position, position) <= radius).ToArray();
	}
}
