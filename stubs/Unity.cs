// Stands in for the Unity engine and its CarController and CrossPlatformInput scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class GameObject
	{
		public Transform transform = new Transform();
		public List<MonoBehaviour> components = new List<MonoBehaviour>();

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			// A component without the named method is skipped silently in this stub, unlike Unity,
			// which logs a missing-receiver error by default.
			foreach (MonoBehaviour component in components.ToArray())
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The type is ignored in this stub, so no required component is added, unlike Unity.
		/// </summary>
		public RequireComponent(Type type)
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static KeyCode? keyUp;

		public static bool GetKeyUp(KeyCode key)
		{
			return keyUp == key;
		}
	}

	public static class Application
	{
		public static void Quit()
		{
			Debug.Log("Quit");
		}
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : MonoBehaviour
	{
		public AudioClip clip;
		public float volume;
		public bool loop, isPlaying;

		public void Play()
		{
			isPlaying = true;
			Debug.Log("Play " + clip.name);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt(Dot(this, this)); } }

		public Vector3 normalized
		{
			get
			{
				// A zero vector gives NaN components in this stub, unlike Unity, which returns a
				// zero vector.
				float length = magnitude;
				return new Vector3(x / length, y / length, z / length);
			}
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}
	}

	public struct ContactPoint
	{
		public Vector3 point, normal;
	}

	public class Collision
	{
		public Vector3 relativeVelocity;
		public ContactPoint[] contacts;
	}
}

public class CarController : MonoBehaviour
{
	public void Move(float steering, float accel)
	{
		Debug.Log("Move " + steering + " " + accel);
	}
}

public static class CrossPlatformInput
{
	public static Dictionary<string, float> axes;

	public static float GetAxis(string name)
	{
		return axes[name];
	}
}
