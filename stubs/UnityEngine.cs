// Stands in for Unity, its ads service and DOTween, printing what they would show.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public string name { get { return gameObject.name; } }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class MonoBehaviour : Component {}

	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;
		public Transform transform;

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public static GameObject Find(string name) { return scene.FindLast(o => o.name == name); }
		/// <summary>
		/// This stub only prints the name with shown or hidden, while Unity's SetActive also
		/// changes whether the object is active.
		/// </summary>
		public void SetActive(bool value) { Console.WriteLine(name + (value ? " shown" : " hidden")); }
	}

	public class Transform : Component {
		public List<Transform> children = new List<Transform>();
		public List<Transform>.Enumerator GetEnumerator() { return children.GetEnumerator(); }
	}

	public class Sprite {
		public string name;
	}

	public class AudioSource : Component {
		public void Play() { Console.WriteLine("sound played"); }
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> prefs = new Dictionary<string, int>();
		public static int GetInt(string key) { return prefs.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { prefs[key] = value; }
		/// <summary>
		/// Unity's Save writes the prefs to storage, while this stub only prints each key and value
		/// pair.
		/// </summary>
		public static void Save() { Console.WriteLine("saved " + string.Join(" ", prefs)); }
	}

	public static class Application {
		public static void LoadLevel(int index) { Console.WriteLine("scene " + index + " loaded"); }
		public static void OpenURL(string url) { Console.WriteLine("opened " + url); }
	}
}

namespace UnityEngine.UI {
	public class Image : Component {
		public Sprite sprite { set { Console.WriteLine(name + " " + value.name); } }
	}

	public class Text : Component {
		public string text { set { Console.WriteLine(value); } }
	}
}

namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static void Show() { Console.WriteLine("interstitial ad shown"); }
	}
}

namespace DG.Tweening {}
