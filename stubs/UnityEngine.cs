// A plain stand-in for the Unity engine, which is not rebuilt here and which NuGet does not serve: only the
// members that followhorse uses, so that the script builds and runs outside the engine.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class AddComponentMenuAttribute : Attribute {
		public AddComponentMenuAttribute(string menuName){
		}
	}

	public class Object {
		public virtual string name { get; set; }
	}

	public class GameObject : Object {

		public Transform transform;

		public GameObject(string name){
			this.name = name;
			transform = new Transform { gameObject = this };
		}
	}

	public class Transform : Object {

		public GameObject gameObject;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
	}

	public class TextMesh : Object {
		public string text = "";
	}

	public class AudioClip : Object {
	}

	public static class PlayerPrefs {

		private static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value){
			ints[key] = value;
		}

		public static int GetInt(string key){
			return ints.GetValueOrDefault(key);
		}
	}

	public static class Application {
		// The name of the loaded scene, which the engine's part sets.
		public static string loadedLevelName;
	}

	public class MonoBehaviour : Object {

		private class Invoke {
			public string methodName;
			public float time;
			public float repeatRate;
		}

		private List<Invoke> invokes = new List<Invoke>();

		private float time = 0.0f;

		private bool started = false;

		public virtual void InvokeRepeating(string methodName, float time, float repeatRate){
			invokes.Add(new Invoke { methodName = methodName, time = this.time + time, repeatRate = repeatRate });
		}

		public virtual void CancelInvoke(){
			invokes.Clear();
		}

		public virtual bool IsInvoking(string methodName){
			return invokes.Exists(invoke => invoke.methodName == methodName);
		}

		// The engine's player loop: plays one frame of 1/60 s of game time. Start on the first frame, then
		// Update, then every invoke whose time has come, as often as it has fallen due.
		public virtual void playFrame(){
			if(!started){
				started = true;
				call("Start");
			}
			call("Update");
			time += 1.0f / 60.0f;
			for(int i = 0; i < invokes.Count; i++){
				Invoke invoke = invokes[i];
				while(invokes.Contains(invoke) && invoke.time <= time){
					invoke.time += invoke.repeatRate;
					call(invoke.methodName);
				}
			}
		}

		// Calls the script's method by name, as the engine does; an exception it throws is written to
		// standard error and the frame goes on.
		private void call(string methodName){
			try {
				GetType().GetMethod(methodName)?.Invoke(this, null);
			}
			catch(TargetInvocationException e){
				Console.Error.WriteLine(e.InnerException);
			}
		}
	}
}
