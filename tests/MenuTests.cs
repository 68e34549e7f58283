/*
 * Runs the menu scene through the command-line host and checks the console text, the last frame's
 * screen items and the saved prefs after each typed command. Each test seeds PlayerPrefs.txt,
 * restarts the engine through Program.Start, then sends commands one by one with Run. Engine.Load
 * resets the statics (clock, time scale, volume, platform, cached prefs), so tests depend only on
 * the prefs file they write.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Each test starts the menu as the example does and drives it with the example's typed commands.
// One class, so the tests run one at a time over the engine's static state.
public class MenuTests
{
	/// <summary>
	/// Pixel points, origin top-left, on the 1280x720 screen; a tap is a press frame then a release
	/// frame, and a button counts only when the release lands in the same rect as the press.
	/// </summary>
	const string Play = "tap 270 620", Help = "tap 780 620", Share = "tap 525 620", MoreApps = "tap 1035 620";
	const string Achievements = "tap 75 620", Leaderboard = "tap 1210 620", Music = "tap 1215 225", Sound = "tap 1100 225";
	const string LevelPlay = "tap 380 580", Back = "tap 650 580", Yes = "tap 450 630", No = "tap 800 630";
	const string Tile2 = "tap 410 200", Tile3 = "tap 630 200";
	/// <summary>
	/// frameTime is 1/50 s, so 0.02 / 0.02 rounds to exactly one frame.
	/// </summary>
	const string Frame = "wait 0.02", Escape = "key Escape";

	readonly StringWriter output = new StringWriter ();
	/// <summary>
	/// Program.Run's last answer: false once LoadLevel or Quit has ended the scene.
	/// </summary>
	bool running;

	// A new run of the menu over a PlayerPrefs.txt that holds these lines; returns what it printed.
	string Start (params string[] prefs)
	{
		// Written before Program.Start because Engine.Load drops the cached prefs, so the next
		// read loads this file.
		File.WriteAllLines ("PlayerPrefs.txt", prefs);
		Menu22.isQuit = false; // static: a new process starts with it unset
		// Redirected before Start, so the first frame's prints are captured too.
		Console.SetOut (output);
		output.GetStringBuilder ().Clear ();
		Program.Start ();
		return output.ToString ();
	}

	string Run (params string[] commands)
	{
		output.GetStringBuilder ().Clear ();
		// Only the last command's result is kept in running.
		foreach (var command in commands)
			running = Program.Run (command);
		return output.ToString ();
	}

	/// <summary>
	/// The second word of each screen item is the blank art's field name or the style's "styleN"
	/// name.
	/// </summary>
	static bool Shows (string name) => GUI.screen.Any (item => item.Split (' ')[1] == name);

	/// <summary>
	/// Whole lines only; TrimEnd drops a trailing carriage return where WriteLine ends lines with
	/// one.
	/// </summary>
	static int Count (string text, string line) => text.Split ('\n').Count (l => l.TrimEnd () == line);

	[Fact]
	public void StartUpSettlesTheAudioSettingsAndLogsTheMenu ()
	{
		// An unrecognised value and a missing key are both expected to end up "True".
		var printed = Start ("SoundOn=off");
		Assert.Equal ("True", PlayerPrefs.GetString ("MusicOn"));
		Assert.Equal ("True", PlayerPrefs.GetString ("SoundOn"));
		Assert.Contains ("Analytics StartSession\nAnalytics LogScreen Main Menu\n", printed);
		Start ("MusicOn=False", "SoundOn=False");
		Assert.Equal ("False", PlayerPrefs.GetString ("MusicOn"));
		Assert.Equal ("False", PlayerPrefs.GetString ("SoundOn"));
	}

	[Fact]
	public void TogglesSaveTheSettingsAndMusicSetsTheVolume ()
	{
		Start ();
		Run (Music);
		Assert.Contains ("MusicOn=False", File.ReadAllLines ("PlayerPrefs.txt"));
		Assert.True (Shows ("style7"));
		// The volume is expected only one frame after the tap's own two frames.
		Run (Frame);
		Assert.Equal (0, AudioListener.volume);
		Run (Music, Frame);
		Assert.Equal ("True", PlayerPrefs.GetString ("MusicOn"));
		Assert.Equal (1, AudioListener.volume);
		Run (Sound);
		Assert.Contains ("SoundOn=False", File.ReadAllLines ("PlayerPrefs.txt"));
		Assert.DoesNotContain ("buttonClick", Run (Play));
		Run (Back, Sound);
		Assert.Equal ("True", PlayerPrefs.GetString ("SoundOn"));
		Assert.Contains ("PlayOneShot buttonClick 2", Run (Play));
	}

	[Fact]
	public void MenuMusicPlaysEachCueOnceWhileTimeRuns ()
	{
		Assert.Equal (1, Count (Start (), "PlayOneShot music1 5"));
		// 60 seconds is 3000 frames, yet no further cue plays on the main menu.
		Assert.DoesNotContain ("music", Run ("wait 60"));
		Run (Play);
		var firstCue = Run ("wait 20");
		Assert.Equal (1, Count (firstCue, "PlayOneShot music2 5"));
		Assert.Equal (1, Count (Run ("wait 20"), "PlayOneShot music2 5"));
		Assert.DoesNotContain ("music", Run ("wait 40") + Run (Back, "wait 1"));

		Assert.DoesNotContain ("music", Start ("MusicOn=False") + Run (Play, "wait 45"));
	}

	[Fact]
	public void HelpHidesTheButtonsUntilATapClosesIt ()
	{
		Start ();
		Run (Help);
		Assert.True (Shows ("hlp"));
		Assert.False (Shows ("style1") || Shows ("style5"));
		// The tap that closes help is on the Play button's place, and does not press it.
		var printed = Run (Play);
		Assert.False (Shows ("hlp"));
		Assert.True (Shows ("style1") && Shows ("style5"));
		Assert.DoesNotContain ("Level selection", printed);
		Assert.False (Shows ("level_bg"));
	}

	[Fact]
	public void LevelSelectShowsLocksSelectsOneLevelAndGoesBack ()
	{
		Start ("level3_unlock_bool=true");
		Assert.Contains ("Analytics LogEvent jet Ski Racer 2015 | Main Menu | Level selection | 1", Run (Play));
		Assert.Equal ("1", PlayerPrefs.GetString ("Load"));
		Assert.True (Shows ("level_bg"));
		// The rect 527 130 205 130 holds Tile3's point (630, 200); with level 3 unlocked it
		// carries no lock.
		var locks = GUI.screen.Where (item => item.StartsWith ("button style31 ")).ToList ();
		Assert.Equal (8, locks.Count);
		Assert.DoesNotContain ("button style31 527 130 205 130", locks);

		Run (Tile2);
		Assert.True (Shows ("style18") && Shows ("style17"));
		Assert.False (Shows ("style33"));
		Run (Tile3);
		Assert.True (Shows ("style34") && Shows ("style14"));
		Assert.False (Shows ("style23") || Shows ("style18"));

		// Cleared by hand so the later check proves that reopening level select writes Load again.
		PlayerPrefs.SetInt ("Load", 0);
		Run (Back);
		Assert.False (Shows ("level_bg"));
		Assert.True (Shows ("style1") && Shows ("menuBG"));
		Run (Play);
		Assert.Equal ("1", PlayerPrefs.GetString ("Load"));
		Assert.True (Shows ("style14") && Shows ("style23"));
		Assert.False (Shows ("style34") || Shows ("style18"));
	}

	[Fact]
	public void PlayLoadsTheSelectedUnlockedLevel ()
	{
		Start ("level3_unlock_bool=true");
		var printed = Run (Play, Tile3, LevelPlay);
		Assert.Contains ("LoadLevel 4", printed);
		Assert.Contains ("Analytics LogEvent jet Ski Racer 2015 | Main Menu | level3 play Button | 1", printed);
		// The last frame shows only the full-screen loading texture.
		Assert.EndsWith ("PlayOneShot buttonClick 2\ntexture loading_tex 0 0 1280 720\nvolume 1\n", printed);
		Assert.False (running);

		Start ();
		// Level 2 is locked without a prefs line, so nothing loads and the scene keeps running.
		Assert.DoesNotContain ("LoadLevel", Run (Play, Tile2, LevelPlay));
		Assert.True (running);

		Start ();
		// With no tile tapped, Play loads level index 2.
		printed = Run (Play, LevelPlay);
		Assert.Contains ("StartActivityIndicator Large\nLoadLevel 2\n", printed);
		Assert.False (running);
	}

	[Fact]
	public void AchievementsAndLeaderboardStoreTheirFlags ()
	{
		Start ();
		Assert.Contains ("| Achievement button | 1", Run (Achievements));
		Assert.Equal ("1", PlayerPrefs.GetString ("Achievement_int"));
		Assert.Contains ("| Leaderboard Button | 1", Run (Leaderboard));
		Assert.Equal ("1", PlayerPrefs.GetString ("leaderboard_int"));
	}

	[Fact]
	public void MoreAppsAndShareOpenTheirUrlsOutsideTheWindowsEditor ()
	{
		Start ();
		var printed = Run (MoreApps, Share);
		Assert.Contains ("| MoreAaps Button | 1\nOpenURL https://play.google.com/store/apps/developer?id=Sample+Developer\n", printed);
		Assert.Contains ("| Share Button | 1\nOpenURL https://www.facebook.com/sharer/sharer.php?u=", printed);
		// Set after Start because Engine.Load puts the platform back to Android.
		Application.platform = RuntimePlatform.WindowsEditor;
		printed = Run (MoreApps, Share);
		Assert.Contains ("| MoreAaps Button | 1", printed);
		Assert.Contains ("| Share Button | 1", printed);
		Assert.DoesNotContain ("OpenURL", printed);
	}

	[Fact]
	public void QuitDialogFreezesTimeAndQuitsOnYes ()
	{
		Start ();
		Run (Play, Escape);
		Assert.True (Shows ("texQuit"));
		// A time scale of 0 makes deltaTime 0, so the clock stops and no delayed call or coroutine
		// step comes due.
		Assert.Equal (0, Time.timeScale);
		Assert.DoesNotContain ("music2", Run ("wait 30"));
		Run (No);
		Assert.False (Shows ("texQuit"));
		Assert.Equal (1, Time.timeScale);
		// The second Escape closes the dialog the first one opened.
		Run (Escape, Escape);
		Assert.False (Shows ("texQuit"));
		Assert.True (running);
		Assert.Contains ("Quit\n", Run (Escape, Yes));
		Assert.False (running);
	}
}
