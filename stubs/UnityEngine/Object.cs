// Stand-in for the Unity engine: objects, components and the behaviours that scripts derive from.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object obj)
		{
			return obj != null && !obj.destroyed;
		}

		/// <summary>
		/// The object leaves the scene at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Host.destroying.Add((GameObject) obj);
		}

		/// <summary>
		/// Copies a GameObject and its components into the scene; fields that point into the
		/// original point into the copy.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = (GameObject) original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.eulerAngles = rotation.eulerAngles;
			var copies = new Dictionary<object, object> { [source] = copy, [source.transform] = copy.transform };
			foreach (var component in source.components.Where(c => !(c is Transform)))
			{
				var clone = (Component) component.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
				copies[component] = clone;
			}
			foreach (var clone in copy.components)
				foreach (var field in clone.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (field.GetValue(clone) is Object value && copies.TryGetValue(value, out var mapped))
						field.SetValue(clone, mapped);
			return copy;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly List<Component> components = new List<Component>();
		public Transform transform { get; }

		/// <summary>
		/// A new GameObject stands in the scene.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Host.scene.Add(this);
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T) AddComponent(typeof(T));
		}

		/// <summary>
		/// Adds the components that the type requires first.
		/// </summary>
		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(required.type.IsInstanceOfType))
					AddComponent(required.type);
			var component = (Component) Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Runs the routine to its first yield; the host goes on with it once its wait is over.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Host.Resume(this, routine);
		}
	}

	/// <summary>
	/// The rotation is kept as Euler degrees, applied about z, then x, then y.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;

		public Vector3 forward
		{
			get { return Rotated(new Vector3(0, 0, 1)); }
		}

		public void Rotate(Vector3 eulers)
		{
			var sum = eulerAngles + eulers;
			eulerAngles = new Vector3((sum.x % 360 + 360) % 360, (sum.y % 360 + 360) % 360, (sum.z % 360 + 360) % 360);
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			Rotate(new Vector3(xAngle, yAngle, zAngle));
		}

		/// <summary>
		/// Moves along relativeTo's axes.
		/// </summary>
		public void Translate(float x, float y, float z, Transform relativeTo)
		{
			position = position + relativeTo.Rotated(new Vector3(x, y, z));
		}

		Vector3 Rotated(Vector3 v)
		{
			double z = eulerAngles.z * Math.PI / 180, x = eulerAngles.x * Math.PI / 180, y = eulerAngles.y * Math.PI / 180;
			v = new Vector3((float) (v.x * Math.Cos(z) - v.y * Math.Sin(z)), (float) (v.x * Math.Sin(z) + v.y * Math.Cos(z)), v.z);
			v = new Vector3(v.x, (float) (v.y * Math.Cos(x) - v.z * Math.Sin(x)), (float) (v.y * Math.Sin(x) + v.z * Math.Cos(x)));
			return new Vector3((float) (v.x * Math.Cos(y) + v.z * Math.Sin(y)), v.y, (float) (v.z * Math.Cos(y) - v.x * Math.Sin(y)));
		}
	}
}
