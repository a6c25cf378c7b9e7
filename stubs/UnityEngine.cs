// Stand-in for the Unity engine: the few UnityEngine types and members that the game's scripts call,
// enough to lay a scene out in code and run the scripts on it outside Unity.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static implicit operator bool(Object exists)
		{
			return !ReferenceEquals(exists, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public virtual Component GetComponent(Type type)
		{
			return gameObject.components.Find(type.IsInstanceOfType);
		}

		public virtual Component GetComponentInChildren(Type type)
		{
			Component found = GetComponent(type);
			foreach (Transform child in transform.children)
			{
				found = found ?? child.GetComponentInChildren(type);
			}

			return found;
		}
	}

	public class MonoBehaviour : Component
	{
		public virtual void StartCoroutine(IEnumerator routine)
		{
			// Runs the whole routine at once and ignores what it yields, whereas Unity resumes a
			// coroutine over later frames.
			while (routine.MoveNext())
			{
			}
		}
	}

	public class GameObject : Object
	{
		public List<Component> components = new List<Component>();

		public Transform transform;

		public bool activeSelf = true;

		public GameObject()
		{
			transform = AddComponent<Transform>();
		}

		public virtual T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public virtual void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition;

		public List<Transform> children = new List<Transform>();

		public virtual void SetParent(Transform parent)
		{
			// Unlike Unity, any old parent keeps this child as well, and no parent link is stored.
			parent.children.Add(this);
		}
	}

	public struct Vector3
	{
		public float z;
	}

	public static class PlayerPrefs
	{
		public static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
