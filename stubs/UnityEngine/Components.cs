// Stand-in for the Unity engine: the engine's components, whose state the scripts set and the host prints.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object
	{
	}

	/// <summary>
	/// A named blank placeholder.
	/// </summary>
	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
	}

	public class Light : Behaviour
	{
		public float intensity;
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;

		/// <summary>
		/// The Camera of the object tagged "MainCamera".
		/// </summary>
		public static Camera main
		{
			get { return Host.scene.Where(o => o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(); }
		}
	}

	/// <summary>
	/// Mass 1; the host moves the object by its velocity each frame.
	/// </summary>
	public class Rigidbody : Component
	{
		public bool useGravity;
		internal Vector3 velocity;

		public void AddForce(Vector3 force)
		{
			velocity = velocity + force * Time.deltaTime;
		}
	}

	public class Collider : Component
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type requiredComponent)
		{
			type = requiredComponent;
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public float fillAmount;
	}

	public class Text : Behaviour
	{
		public string text;
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		event UnityAction listeners;

		public void AddListener(UnityAction call)
		{
			listeners += call;
		}

		public void Invoke()
		{
			listeners?.Invoke();
		}
	}
}
