// Stand-in for Unity, which can't be had here: only the members that the scripts and the start
// call. No 3D: each collider holds its object's screen rectangle, GUI.Box prints to standard
// output (the screen) and AudioSource.Play prints its clip's name (the loudspeaker).
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector3 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
	}
	public struct Color {
		public float r, g, b, a;
		public static Color yellow { get { return new Color { r = 1, g = 1, a = 1 }; } }
	}
	public enum KeyCode { None, LeftArrow, RightArrow, UpArrow, DownArrow }
	public static class Screen {
		public static int width = 800, height = 600;
	}
	// Set by the start each frame; a click goes down and is held in the same frame.
	public static class Input {
		public static Vector3 acceleration, mousePosition;
		public static bool mouseButton;
		public static KeyCode key;
		public static bool GetMouseButtonDown(int button) { return mouseButton; }
		public static bool GetMouseButton(int button) { return mouseButton; }
		public static bool GetKey(KeyCode k) { return key == k; }
	}
	public static class GUI {
		public static Color backgroundColor;
		public static void Box(Rect position, string text) { Console.WriteLine(text); }
		// GUI rects count y from the top, mousePosition from the bottom.
		public static bool RepeatButton(Rect position, string text) {
			return Input.GetMouseButton(0) && position.Contains(new Vector3(Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0));
		}
	}
	public class Object {
		public string name;
		public static void Destroy(Object obj) { GameObject.scene.Remove(obj as GameObject); }
	}
	public class GameObject : Object {
		public static List<GameObject> scene = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public Transform transform = new Transform();
		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) { return scene.Find(g => g.name == name); }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public T GetComponent<T>() where T : Component { return components.Find(c => c is T) as T; }
		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
	}
	public class MonoBehaviour : Component {}
	public class Transform {
		public Vector3 eulerAngles;
		public void Rotate(float x, float y, float z) {
			eulerAngles = new Vector3(Wrap(eulerAngles.x + x), Wrap(eulerAngles.y + y), Wrap(eulerAngles.z + z));
		}
		static float Wrap(float g) { return (g % 360 + 360) % 360; }
	}
	public class AudioClip : Object {}
	public class AudioSource : Component {
		public AudioClip clip;
		public void Play() { Console.WriteLine("♪ " + clip.name); }
	}
	// The ray carries the screen point.
	public struct Ray { public Vector3 origin; }
	public class Camera : Component {
		public static Camera main;
		public Camera() { main = this; }
		public Ray ScreenPointToRay(Vector3 position) { return new Ray { origin = position }; }
	}
	public class Collider : Component { public Rect rect; }
	public struct RaycastHit { public Collider collider; }
	public static class Physics {
		public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
			hit = default(RaycastHit);
			foreach (GameObject g in GameObject.scene) {
				Collider c = g.GetComponent<Collider>();
				if (c != null && c.rect.Contains(ray.origin)) { hit.collider = c; return true; }
			}
			return false;
		}
	}
}
