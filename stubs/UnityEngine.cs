// Stand-in for the Unity engine, which does not run here: only what the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		internal List<Component> components = new List<Component>();

		public bool activeSelf = true;

		public GameObject gameObject => this;

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			// Awake runs here at once even on an inactive object, unlike Unity, which waits until
			// the object is activated.
			Call(component, "Awake");
			if (activeSelf) {
				Call(component, "OnEnable");
			}
			return component;
		}

		/// <summary>
		/// Deactivating calls no OnDisable here, unlike Unity.
		/// </summary>
		public void SetActive(bool value) {
			bool wasActive = activeSelf;
			activeSelf = value;
			if (value && !wasActive) {
				foreach (Component component in components) {
					Call(component, "OnEnable");
				}
			}
		}

		static void Call(Component component, string name) {
			component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component {

		public GameObject gameObject;

		public T GetComponent<T>() where T : Component {
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Sprite {
	}

	public class AudioSource : Component {

		public bool mute;
	}

	public static class Debug {

		public static void Log(object message) {
			Console.Error.WriteLine(message);
		}
	}
}

namespace UnityEngine.UI {

	public class Button : MonoBehaviour {

		public Image image = new Image();
	}

	public class Image {

		public Sprite sprite;
	}
}
