// Stand-in for the game engine's scene objects and components (UnityEngine): only the members that
// the scripts in src/ and the start in example/ call. No engine is rebuilt here; rendering, physics
// and sound are not done, and what a device would show is printed as one line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		/// <summary>
		/// A new object belongs to the loaded scene and carries a Transform.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			SceneManager.Add(this);
		}

		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component GetComponent(Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.GetComponent<Renderer>();

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();

		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation;
		public Transform parent { get; private set; }

		public void SetParent(Transform newParent)
		{
			parent = newParent;
			newParent.children.Add(this);
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public Transform FindChild(string childName)
		{
			return children.FirstOrDefault(child => child.gameObject.name == childName);
		}

		/// <summary>
		/// Turns by the given Euler angles in degrees; the scene is 2D, so only the turn about z is kept.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation = new Quaternion(rotation.eulerAngles.z + zAngle);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Runs the routine at once up to its first yield, then one step a frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			SceneManager.StartCoroutine(routine);
		}

		public void StartCoroutine(string methodName)
		{
			StartCoroutine((IEnumerator)Method(methodName).Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null));
		}

		/// <summary>
		/// Calls the named method once its delay of game time has passed.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			SceneManager.Invoke(this, methodName, time);
		}

		/// <summary>
		/// Finds a method of the script by name, private ones too, as the engine's messages do.
		/// </summary>
		internal MethodInfo Method(string methodName)
		{
			return GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		}
	}

	public class Renderer : Component
	{
		public int sortingOrder;
	}

	public class Animator : Behaviour
	{
		/// <summary>
		/// Animations are not played here, so a parameter changes nothing that can be seen.
		/// </summary>
		public void SetBool(string name, bool value)
		{
		}
	}

	public class ParticleSystem : Component
	{
		public void Play()
		{
			Console.WriteLine("particles: " + gameObject.name + " play");
		}
	}

	public class AudioSource : Behaviour
	{
		public void Play()
		{
			Console.WriteLine("sound: " + gameObject.name + " plays");
		}
	}

	public class Collider2D : Behaviour
	{
	}

	/// <summary>
	/// An orthographic camera on a 1280 by 720 pixel screen, 100 pixels to a world unit; screen z is
	/// the depth from the camera, so the two mappings are exact inverses.
	/// </summary>
	public class Camera : Behaviour
	{
		const float pixelsPerUnit = 100, halfWidth = 640, halfHeight = 360;

		/// <summary>
		/// The first camera on an active object tagged MainCamera, or null.
		/// </summary>
		public static Camera main => SceneManager.objects
			.Where(o => o.activeSelf && o.tag == "MainCamera")
			.Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3((position.x - eye.x) * pixelsPerUnit + halfWidth,
				(position.y - eye.y) * pixelsPerUnit + halfHeight, position.z - eye.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3((position.x - halfWidth) / pixelsPerUnit + eye.x,
				(position.y - halfHeight) / pixelsPerUnit + eye.y, position.z + eye.z);
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}
}
