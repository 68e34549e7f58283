// Stand-in for the Unity engine, which can't be had or run here: only the UnityEngine members that
// src/Menu22.cs calls, and the frame loop (Engine) that the engine would run. It draws nothing: the
// GUI keeps what a frame drew as text lines, and sound, scene loads and URLs print a line instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static implicit operator bool (Object o)
		{
			return !ReferenceEquals (o, null);
		}
	}

	public class GameObject : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource
	{
		public void PlayOneShot (AudioClip clip, float volumeScale)
		{
			Console.WriteLine ("PlayOneShot " + clip.name + " " + volumeScale);
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class MonoBehaviour : Object
	{
		public readonly AudioSource audio = new AudioSource ();

		public static void print (object message)
		{
			Console.WriteLine (message);
		}

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (routine);
		}

		public void Invoke (string methodName, float time)
		{
			Engine.Later (time, () => Send (methodName));
		}

		// Calls a message such as Start, Update or OnGUI by name, as the engine does.
		internal void Send (string methodName)
		{
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		internal bool Contains (float px, float py)
		{
			return px >= x && px < x + width && py >= y && py < y + height;
		}
	}

	public class GUIStyle
	{
		public string name;
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
	}

	public static class GUI
	{
		public static GUISkin skin;
		// What the last drawing call of OnGUI drew, in order: "texture|button name x y w h".
		public static readonly List<string> screen = new List<string> ();
		// True while OnGUI runs for a tap's release rather than to draw.
		internal static bool releasePass;
		// The rect of the first button drawn under the tap's press: only it can take the release.
		internal static Rect? held;

		public static void DrawTexture (Rect position, Texture image)
		{
			Draw ("texture", image.name, position);
		}

		public static bool Button (Rect position, string text, GUIStyle style)
		{
			return Button (position, style);
		}

		public static bool Button (Rect position, Texture image, GUIStyle style)
		{
			return Button (position, style);
		}

		static bool Button (Rect position, GUIStyle style)
		{
			Draw ("button", style.name, position);
			if (!position.Contains (Input.tapX, Input.tapY))
				return false;
			if (Input.tapDown && held == null)
				held = position;
			else if (releasePass && held.Equals (position)) {
				held = null;
				return true;
			}
			return false;
		}

		static void Draw (string kind, string name, Rect r)
		{
			if (!releasePass)
				screen.Add ($"{kind} {name} {r.x:F0} {r.y:F0} {r.width:F0} {r.height:F0}");
		}
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static KeyCode? key;
		internal static bool tapDown, tapUp;
		internal static float tapX, tapY;

		public static bool anyKeyDown => key != null || tapDown;

		public static bool GetKeyDown (KeyCode key)
		{
			return Input.key == key;
		}
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		internal static Dictionary<string, string> values;

		static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string> ();
					if (File.Exists (file))
						foreach (var line in File.ReadAllLines (file)) {
							var pair = line.Split ('=', 2);
							if (pair.Length == 2)
								values[pair[0]] = pair[1];
						}
				}
				return values;
			}
		}

		public static string GetString (string key)
		{
			return Values.TryGetValue (key, out var value) ? value : "";
		}

		public static void SetString (string key, string value)
		{
			Values[key] = value;
		}

		public static void SetInt (string key, int value)
		{
			Values[key] = value.ToString ();
		}

		public static void Save ()
		{
			var lines = new List<string> ();
			foreach (var pair in Values)
				lines.Add (pair.Key + "=" + pair.Value);
			File.WriteAllLines (file, lines);
		}
	}

	public enum RuntimePlatform
	{
		Android,
		WindowsEditor
	}

	public static class Application
	{
		public static RuntimePlatform platform;

		public static void LoadLevel (int index)
		{
			Console.WriteLine ("LoadLevel " + index);
			Engine.ended = true;
		}

		public static void Quit ()
		{
			Console.WriteLine ("Quit");
			Engine.ended = true;
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("OpenURL " + url);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		Large
	}

	public static class Handheld
	{
		static AndroidActivityIndicatorStyle style;

		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style)
		{
			Handheld.style = style;
		}

		public static void StartActivityIndicator ()
		{
			Console.WriteLine ("StartActivityIndicator " + style);
		}
	}

	// The engine's frame loop for one scene: Start once, then each frame the due Invokes and
	// coroutines, Update, OnGUI (once more first for a tap's release), and the input is cleared.
	public static class Engine
	{
		public const float frameTime = 1 / 50f;
		public static readonly List<MonoBehaviour> scene = new List<MonoBehaviour> ();
		// Set once the scene is left by LoadLevel or Quit: no further frames run it.
		public static bool ended;
		static readonly List<(float due, int frame, Action action)> later = new List<(float, int, Action)> ();
		static float clock;
		static int frame;

		// A new run of the engine with one empty scene on a screen of that size.
		public static void Load (int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Application.platform = RuntimePlatform.Android;
			PlayerPrefs.values = null;
			scene.Clear ();
			later.Clear ();
			clock = 0;
			frame = 0;
			ended = false;
		}

		public static void Frame ()
		{
			if (ended)
				return;
			if (frame == 0)
				Send ("Start");
			Time.deltaTime = frameTime * Time.timeScale;
			clock += Time.deltaTime;
			foreach (var due in later.FindAll (l => l.frame < frame && l.due <= clock)) {
				later.Remove (due);
				due.action ();
			}
			Send ("Update");
			if (Input.tapUp) {
				GUI.releasePass = true;
				Send ("OnGUI");
				GUI.releasePass = false;
			}
			GUI.screen.Clear ();
			Send ("OnGUI");
			Input.key = null;
			Input.tapDown = Input.tapUp = false;
			frame++;
		}

		// The two frames of a tap at pixel x, y, origin top-left: its press, then its release.
		public static void Tap (float x, float y)
		{
			Input.tapX = x;
			Input.tapY = y;
			Input.tapDown = true;
			GUI.held = null;
			Frame ();
			Input.tapUp = true;
			Frame ();
		}

		public static void Key (KeyCode key)
		{
			Input.key = key;
			Frame ();
		}

		internal static void Later (float delay, Action action)
		{
			later.Add ((clock + delay, frame, action));
		}

		internal static void Resume (IEnumerator routine)
		{
			if (routine.MoveNext ())
				Later ((routine.Current as WaitForSeconds)?.seconds ?? 0, () => Resume (routine));
		}

		static void Send (string message)
		{
			foreach (var behaviour in scene.ToArray ())
				behaviour.Send (message);
		}
	}
}
