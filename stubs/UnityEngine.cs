// Stand-in for the Unity engine, not the engine: only the members that src/, example/ and tests/
// call. A scene is the list of live GameObjects; the host (example/ or a test) sets the time and
// the input axes and reaches the scripts through SendMessage, as the engine would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z){
			this.x = x;this.y = y;this.z = z;
		}
		public override string ToString (){
			return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	public class Object {
		public string name;
		// The live scene: each GameObject that is made and not yet destroyed.
		internal static List<GameObject> escena = new List<GameObject> ();

		public static void  Destroy (Object obj){
			escena.Remove (obj as GameObject);
		}

		// Copies the original's GameObject, its tag and each of its components with their fields,
		// and returns the copy as the same kind of object as the original.
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object {
			GameObject fuente = original as GameObject ?? (original as Component).gameObject;
			GameObject copia = new GameObject (fuente.name + "(Clone)");
			copia.tag = fuente.tag;
			copia.transform.position = position;
			foreach (Component componente in fuente.componentes.Where (c => !(c is Transform))) {
				Component nuevo = (Component)componente.MemberwiseClone ();
				nuevo.gameObject = copia;
				copia.componentes.Add (nuevo);
			}
			return original is GameObject ? copia as T : copia.componentes.First (c => c.GetType () == original.GetType ()) as T;
		}

		public static T[] FindObjectsOfType<T> () where T : Object {
			return escena.Cast<Object> ().Concat (escena.SelectMany (g => g.componentes)).OfType<T> ().ToArray ();
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> componentes = new List<Component> ();

		public GameObject (string name){
			this.name = name;
			transform = AddComponent<Transform> ();
			escena.Add (this);
		}

		public Component AddComponent (Type tipo){
			Component componente = (Component)Activator.CreateInstance (tipo);
			componente.gameObject = this;
			componentes.Add (componente);
			return componente;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		public T GetComponent<T> (){
			return componentes.OfType<T> ().FirstOrDefault ();
		}

		public static GameObject Find (string name){
			return escena.Find (g => g.name == name);
		}

		// Calls the public method of that name on each component that has one.
		public void  SendMessage (string methodName, object value = null){
			foreach (Component componente in componentes.ToArray ()) {
				var metodo = componente.GetType ().GetMethod (methodName);
				if (metodo != null)
					metodo.Invoke (componente, metodo.GetParameters ().Length == 0 ? null : new object[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> (){
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {
		public Vector3 position;
	}

	public class Collider : Component {
	}

	public class MonoBehaviour : Component {
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Input {
		// The axes that the host set for this frame.
		public static Dictionary<string, float> ejes = new Dictionary<string, float> ();
		public static float GetAxis (string name){
			return ejes.TryGetValue (name, out float valor) ? valor : 0;
		}
	}

	public static class Application {
		public static string loadedLevelName;
		public static bool isPlaying = true;
		public static void  LoadLevel (string name){
			loadedLevelName = name;
		}
		public static void  Quit (){
			isPlaying = false;
		}
	}

	public static class Debug {
		public static void  Log (object message){
			Console.WriteLine (message);
		}
	}
}
