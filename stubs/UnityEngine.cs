// Stand-in for the Unity engine; its camera sits at the origin.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public static Vector3 zero;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	}
	/// <summary>
	/// A class here, so size can be set through bounds; Unity's Bounds is a struct, returned as a
	/// copy.
	/// </summary>
	public class Bounds { public Vector3 size; }
	public class Transform { public Vector3 position; }
	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
	}
	public class SpriteRenderer : MonoBehaviour { public Bounds bounds = new Bounds(); }
	public class Camera {
		public static Camera main = new Camera();
		public float orthographicSize = 5;
		public Vector3 ScreenToWorldPoint(Vector3 point) {
			float unitsPerPixel = 2 * orthographicSize / Screen.height;
			return new Vector3((point.x - Screen.width / 2f) * unitsPerPixel, (point.y - Screen.height / 2f) * unitsPerPixel, point.z);
		}
	}
	public static class Screen { public static int width = 1920, height = 1080; }
	public static class Random {
		static System.Random random = new System.Random();
		public static int Range(int min, int max) => random.Next(min, max);
		/// <summary>
		/// This never returns max, unlike Unity's float Range, which includes it.
		/// </summary>
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}
	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponentInChildren<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// This only sets the flag; Unity would also send OnDisable.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;
		public void SendMessage(string methodName) {
			foreach(MonoBehaviour component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}
