// A plain stand-in for Unity: only what the scripts and the example call.
global using Vector3 = System.Numerics.Vector3;
global using Mathf = System.MathF;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public bool enabled = true;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {
		// Waits take no time here.
		public void StartCoroutine(System.Collections.IEnumerator routine) {
			while (routine.MoveNext()) { }
		}
	}

	public class GameObject {
		List<Component> components = new();
		public Transform transform;
		public int layer;
		public bool activeSelf = true;
		public GameObject() => transform = AddComponent<Transform>();

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
		public void SetActive(bool value) => activeSelf = value;
	}

	public class Transform : Component {
		Transform parentTransform;
		List<Transform> children = new();
		/// <summary>
		/// Forward is a plain field here, unlike Unity, where it follows the rotation.
		/// </summary>
		public Vector3 position, forward = Vector3.UnitZ;
		public Transform parent {
			get => parentTransform;
			set { parentTransform?.children.Remove(this); (parentTransform = value)?.children.Add(this); }
		}
		public Transform GetChild(int index) => children[index];
	}

	public enum PlayMode { StopAll }
	public enum ForceMode { Impulse }

	public class Animation : Component {
		/// <summary>
		/// These do nothing here, unlike Unity, which stops or cross-fades clips.
		/// </summary>
		public void Stop() { }
		public void CrossFade(string name, float fadeLength, PlayMode mode) { }
	}

	public class SphereCollider : Component { }

	public class Rigidbody : Component {
		public bool useGravity;
		public Vector3 velocity;
		// Mass is 1 here.
		public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
	}

	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

	public static class LayerMask {
		/// <summary>
		/// Only Default is known here, whereas Unity maps every layer named in the project.
		/// </summary>
		public static int NameToLayer(string name) => name == "Default" ? 0 : -1;
	}

	// Each value lasts in a file named by its key.
	public static class PlayerPrefs {
		public static float GetFloat(string key, float defaultValue) => File.Exists(key) ? float.Parse(File.ReadAllText(key)) : defaultValue;
		public static void SetFloat(string key, float value) => File.WriteAllText(key, value.ToString());
	}
}

namespace UnityEngine.UI {
	public class Slider : Component { public float value; }
}
