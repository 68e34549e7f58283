// The host's part: sets up the menu scene with blank placeholder art and runs it on typed commands.
using System;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main ()
	{
		Start ();
		string line;
		while ((line = Console.ReadLine ()) != null && Run (line)) {
		}
		PlayerPrefs.Save ();
	}

	// The menu scene at 1280x720, its public art, clips and skin as blank placeholders named after
	// their fields, and the analytics stand-in; then its first frame.
	public static void Start ()
	{
		Engine.Load (1280, 720);
		GoogleAnalyticsV3.instance = new GoogleAnalyticsV3 ();
		var menu = new Menu22 ();
		foreach (var field in typeof(Menu22).GetFields ())
			if (typeof(UnityEngine.Object).IsAssignableFrom (field.FieldType)) {
				var blank = (UnityEngine.Object)Activator.CreateInstance (field.FieldType);
				blank.name = field.Name;
				field.SetValue (menu, blank);
			}
		menu.mySkin.customStyles = Enumerable.Range (0, 45).Select (i => new GUIStyle { name = "style" + i }).ToArray ();
		Engine.scene.Add (menu);
		Engine.Frame ();
		Show ();
	}

	// Runs one command and shows the last frame; false once the menu's scene has ended.
	public static bool Run (string line)
	{
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 3 && words[0] == "tap" && float.TryParse (words[1], out var x) && float.TryParse (words[2], out var y))
			Engine.Tap (x, y);
		else if (words.Length == 2 && words[0] == "key" && Enum.TryParse (words[1], out KeyCode key))
			Engine.Key (key);
		else if (words.Length == 2 && words[0] == "wait" && float.TryParse (words[1], out var seconds))
			for (var i = 0; i < Math.Round (seconds / Engine.frameTime); i++)
				Engine.Frame ();
		else {
			Console.WriteLine ("commands: tap X Y | key NAME | wait SECONDS");
			return true;
		}
		Show ();
		return !Engine.ended;
	}

	static void Show ()
	{
		foreach (var item in GUI.screen)
			Console.WriteLine (item);
		Console.WriteLine ("volume " + AudioListener.volume);
	}
}
