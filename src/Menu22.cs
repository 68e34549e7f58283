/*
 * Drives a main menu, a ten-level selection panel and a quit dialog, all drawn with immediate-mode
 * GUI calls in OnGUI every frame. Which screen appears is decided by boolean fields that button
 * clicks flip: level_bool opens the level panel, menu_bool and Buttons_Shown show the main menu,
 * HelpTextureBool shows help, and the static isQuit shows the quit dialog. Start normalises the
 * "MusicOn" and "SoundOn" keys in PlayerPrefs, and Update plays timed music cues and sets the
 * global listener volume from them. Level unlock state is read from PlayerPrefs keys of the form
 * "levelN_unlock_bool". Playing a level loads scene N+1.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// MonoBehaviour holding all menu state as fields; OnGUI reads and changes them each GUI event, so
/// every draw and click check repeats per event.
/// </summary>
[Serializable]
public class Menu22 : MonoBehaviour
{
	private Texture2D mainMenuBtnBG;
	private Texture missionBtn;
	private Texture helpBtn;
	private Texture helpText;
	private Texture startBtn;
	private Texture instructionBG;
	private Texture backText;
	private Texture musicOnText;
	private Texture musicOffText;
	private Texture texShare;
	private Texture texApp;
	private Texture texSoundOn;
	private Texture texSoundOff;
	private Texture texTitle;
	private Texture texBG;
	public Texture mainscreen_bg;
	public Texture locked;
	public Texture texQuit;
	private Texture sett;
	public Texture SettingBG;
	public Texture level_bg;
	/// <summary>
	/// True while the level-selection panel is open; set by the main menu's level button and
	/// cleared by the panel's back button.
	/// </summary>
	bool level_bool;
	/// <summary>
	/// Selection flags, one per level: the flag that is true decides which play or locked button
	/// appears in the panel's bottom row. Each tile click sets one and clears the other nine, and
	/// Back clears all ten, so at most one is true.
	/// </summary>
	bool level1_bool;
	/// <summary>
	/// Highlight flags, one per level: when a level's flag and its selection flag are both true,
	/// its tile is drawn in the highlighted style in place of the normal one.
	/// </summary>
	bool level1_hov;
	bool level2_hov;
	bool level3_hov;
	bool level4_hov;
	bool level5_hov;
	bool level6_hov;
	bool level7_hov;
	bool level8_hov;
	bool level9_hov;
	bool level10_hov;
	/// <summary>
	/// Once set by a play button, OnGUI draws loading_tex full screen and skips the level panel
	/// until the scene change takes over.
	/// </summary>
	bool loading_bool;
	float loadingcount;
	public Texture loading_tex;
	public Texture loading2_tex;
	float menu_button;
	float level1_botton;
	float level2_botton;
	float level1_play;
	float level2_play;
	float moveRDia;
	bool level2_bool;
	bool level3_bool;
	bool level4_bool;
	bool level5_bool;
	bool level6_bool;
	bool level7_bool;
	bool level8_bool;
	bool level9_bool;
	bool level10_bool;
	[NonSerialized]
	public static bool level1_select_bool;
	[NonSerialized]
	public static bool level2_select_bool;
	private Texture Close_Btn;
	public Texture hlp;
	public Texture menuBG;
	/// <summary>
	/// Draws the full-screen menu background over whatever OnGUI drew earlier in the same pass,
	/// because later immediate-mode draws land on top.
	/// </summary>
	bool menu_bool = true;
	public Texture Logo_text;
	bool SettingBool;
	/// <summary>
	/// Gates the row of main-menu buttons; hidden while help or the level panel is up.
	/// </summary>
	bool Buttons_Shown = true;
	/// <summary>
	/// While true the help image covers the screen until any key or mouse press.
	/// </summary>
	bool HelpTextureBool;
	private Texture texTryMe;
	public AudioClip buttonClick;
	/// <summary>
	/// Static, so it is shared by all instances and keeps its value across scene loads; Escape
	/// toggles it and the quit dialog's No button clears it.
	/// </summary>
	[NonSerialized]
	public static bool isQuit;
	/// <summary>
	/// customStyles indexes used below: 1, 3, 4, 5 and 44, 43 for main-menu buttons; 14 play, 15
	/// back, 18 locked play; 16, 17 and 23 to 30 level tiles; 31 locked-tile overlay; 32 to 41
	/// highlighted tiles; 6, 7, 9, 10 for the toggles; 19, 20 for the quit dialog.
	/// </summary>
	public GUISkin mySkin;

	/// <summary>
	/// Captured once when the component is created, so layouts built on SW and SH keep that
	/// resolution even if the screen size changes later.
	/// </summary>
	float SW = Screen.width;

	float SH = Screen.height;

	private Rect rectTryMe = new Rect(0, Screen.height-Screen.height*0.256f, Screen.height*0.256f, Screen.height*0.256f);

	private bool istexTryMe = true;
	public GameObject Music;
	public AudioClip music1;
	public AudioClip music2;
	/// <summary>
	/// One-shot guards for the three music cues in Update, so each cue plays at most once per
	/// countdown pass over its second.
	/// </summary>
	bool music1_bol = true;
	bool music2_bol = true;
	bool music3_bol = true;
	 
	int seconds;
	int seconds1;
	/// <summary>
	/// Countdown in seconds that Update lowers each frame; cues fire when its whole part reaches
	/// 69, 50 and 30.
	/// </summary>
	float time=70;
	float time1;
	/// <summary>
	/// Allows the "Load" PlayerPrefs write only once per visit to the level panel; Back re-arms it.
	/// </summary>
	bool show_menu_Ads;
	/// <summary>
	/// Normalises the audio settings, clears the tile highlights and starts an analytics session if
	/// the analytics singleton exists.
	/// </summary>
	public virtual void Start ()
	{
		show_menu_Ads = true;
		if (GoogleAnalyticsV3.instance) {
			GoogleAnalyticsV3.instance.StartSession ();
			GoogleAnalyticsV3.instance.LogScreen ("Main Menu");
		}

		// Any stored value other than "False", including an unset key, is written back as "True",
		// so music and sound default to on and later checks compare only the two exact strings.
		if(PlayerPrefs.GetString ("MusicOn")=="False")
		{
			PlayerPrefs.SetString ("MusicOn", "False");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString ("MusicOn", "True");
			PlayerPrefs.Save();
		}
		if(PlayerPrefs.GetString ("SoundOn")=="False")
		{
			PlayerPrefs.SetString ("SoundOn", "False");
			PlayerPrefs.Save();
		}
		else
		{
			PlayerPrefs.SetString ("SoundOn", "True");
			PlayerPrefs.Save();
		}
		// Starts with no tile highlighted, so every unlocked tile draws in its normal style.
		level1_hov = false;
		level2_hov = false;
		level3_hov = false;
		level4_hov = false;
		level5_hov = false;
		level6_hov = false;
		level7_hov = false;
		level8_hov = false;
		level9_hov = false;
		level10_hov = false;
		loading_bool = false;
	
		// Only written here; this class never reads it.
		PlayerPrefs.SetString ("showoption","true");
	}

	/// <summary>
	/// Runs the music-cue countdown, handles Escape for the quit dialog and applies the music
	/// setting to the global volume.
	/// </summary>
	public virtual void Update ()
	{
		// Time.deltaTime is scaled by Time.timeScale, so the countdown stalls while OnGUI holds
		// timeScale at 0 on the main menu and quit screens and moves only while the level panel
		// sets it to 1. Example: after 20.4 unscaled-by-pause seconds time is 49.6 and seconds is
		// 49.
		time-=Time.deltaTime;
		seconds=(int)time;
		// The cast truncates, so seconds equals 69 for the whole second time spends between 70 and
		// 69. The flag keeps the clip from replaying on every frame of that second.
		if (PlayerPrefs.GetString ("MusicOn") == "True" && music1_bol && seconds == 69) {
			music1_bol = false;

			audio.PlayOneShot (music1,5);
		}
		if (PlayerPrefs.GetString ("MusicOn") == "True" && music2_bol && seconds == 50) 
		{
			music1_bol = false;
			music2_bol = false;

			audio.PlayOneShot (music2,5);
		}
		if (PlayerPrefs.GetString ("MusicOn") == "True" && music3_bol && seconds == 30) 
		{
			music3_bol = false;
			music1_bol = false;
			music2_bol = false;

			audio.PlayOneShot (music2,5);
		}
		// GetKeyDown is true only on the frame the key goes down, so each press flips the dialog
		// once; on Android the back button reports as Escape.
		if(Input.GetKeyDown (KeyCode.Escape))
		{
			print ("escapeeeeeeeeeeeeeeeeeeeeeeeeeee");

			isQuit = !isQuit;
		}
		// AudioListener.volume is global, so with music off every sound in the scene, click sounds
		// included, is muted.
		if (PlayerPrefs.GetString ("MusicOn") == "True")
			AudioListener.volume=1;
		if (PlayerPrefs.GetString ("MusicOn") == "False") 
			AudioListener.volume=0;
		if (PlayerPrefs.GetString ("SoundOn") == "True")
		{
		}
		if (PlayerPrefs.GetString ("SoundOn") == "False") 
		{
		}
	}

	/// <summary>
	/// Draws the screen for the current flags. Order matters: the background, then the level panel,
	/// then the menu background, help, menu buttons or quit dialog, each drawn over what came
	/// before.
	/// </summary>
	public virtual void OnGUI ()
	{
		// Exactly one full-screen backdrop is drawn: the loading image while a level is starting,
		// the menu background otherwise.
		if (loading_bool)
			GUI.DrawTexture (new Rect (SW * 0, SH * 0, SW * 1, SH * 1), loading_tex);
		if (!loading_bool)
			GUI.DrawTexture (new Rect (SW * 0, SH * 0, SW * 1, SH * 1), mainscreen_bg);
		// Level panel: a bottom row with Play (or Locked) and Back, and a 2×5 grid of tiles at x =
		// 0.07, 0.24, 0.412, 0.58, 0.75 of the width and y = 0.2 and 0.45 of the height.
		if (level_bool && !loading_bool)
		{
			// Keeps time running while the panel is open, because the main-menu branch below
			// freezes it.
			Time.timeScale = 1;
			GUI.DrawTexture (new Rect (Screen.width * 0.05f, Screen.height * 0.05f, Screen.width * 0.9f, Screen.height * 0.8f), level_bg);
			// With no level selected, Play starts the activity indicator and loads scene 2, the
			// same scene as level 1.
			if (level1_bool==false && level2_bool==false && level3_bool==false && level4_bool==false && level5_bool==false && level6_bool==false && level7_bool==false && level8_bool==false && level9_bool==false && level10_bool==false)
			if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] )) {
				StartCoroutine(Load());
				Application.LoadLevel (2);
				if(PlayerPrefs.GetString ("SoundOn")=="True")
					audio.PlayOneShot(buttonClick, 2);
			}
			// Back resets every selection and highlight flag, re-arms the "Load" write, and
			// returns to the main menu by raising menu_bool and Buttons_Shown and lowering
			// level_bool.
			if (GUI.Button (new Rect (SW * 0.38f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[15] ))
			{
				Time.timeScale = 1;
				{
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
					show_menu_Ads=true;
					Buttons_Shown = true;
					menu_bool =true;
					level_bool = false;
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
				}
			}
			
			// Level 1 has no unlock check, so its Play button always appears once it is selected.
			if (level1_bool==true)
			if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] )) 
			{
				if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level1 play Button",1);
				}
				loading_bool = true;
				StartCoroutine(Load());
				Application.LoadLevel (2);
				if(PlayerPrefs.GetString ("SoundOn")=="True")
					audio.PlayOneShot(buttonClick, 2);
			}
			
			// Pattern repeated for levels 2 to 10: the selected level shows a working Play button
			// only when its unlock key holds exactly "true"; otherwise a locked-style button with
			// no action takes the same spot.
			if (level2_bool==true)
				if(PlayerPrefs.GetString ("level2_unlock_bool")=="true")
					{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level2 play Button",1);
				}
						loading_bool = true;
						// Scene index is level number plus one. For example, level 2 loads scene 3
						// and level 10 loads scene 11.
						Application.LoadLevel (3);
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
					}
				else
				{
					// The locked button still takes the click, so nothing under it reacts, but it
					// does nothing.
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			if (level3_bool==true)
				if(PlayerPrefs.GetString ("level3_unlock_bool")=="true")
			  {
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						loading_bool = true;
						Application.LoadLevel (4);
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level3 play Button",1);
				}
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
			   }
				else
				{
					if (GUI.Button (new Rect (SW * 0.2f, SH * 0.76f, SW * 0.18f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			if (level4_bool==true)
				if(PlayerPrefs.GetString ("level4_unlock_bool")=="true")
			  {			
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] )) 
					{
						loading_bool = true;
						Application.LoadLevel (5);
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level4 play Button",1);
				}
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
				}
				else
				{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
				
			if (level5_bool==true)
				if(PlayerPrefs.GetString ("level5_unlock_bool")=="true")
			  {
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						loading_bool = true;
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level5 play Button",1);
				}
						Application.LoadLevel (6);
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					
					}
			   }
				else
				{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			if (level6_bool==true)
				if(PlayerPrefs.GetString ("level6_unlock_bool")=="true")
			  {
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						loading_bool = true;
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level6 play Button",1);
				}
						Application.LoadLevel (7);
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
			   }
				else
				{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			if (level7_bool==true)
				if(PlayerPrefs.GetString ("level7_unlock_bool")=="true")
			  {
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						loading_bool = true;
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level7 play Button",1);
				}
						Application.LoadLevel (8);
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
			   }
				else
				{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			if (level8_bool==true)
				if(PlayerPrefs.GetString ("level8_unlock_bool")=="true")
			  {
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						loading_bool = true;
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level8 play Button",1);
				}
						Application.LoadLevel (9);
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
			   }
				else
				{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			if (level9_bool==true)
				if(PlayerPrefs.GetString ("level9_unlock_bool")=="true")
			  {
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						loading_bool = true;
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level9 play Button",1);
				}
						Application.LoadLevel (10);
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
			   }
				else
				{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			if (level10_bool==true)
				if(PlayerPrefs.GetString ("level10_unlock_bool")=="true")
			  {
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[14] ))
					{
						if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "level10 play Button",1);
				}
						loading_bool = true;
						Application.LoadLevel (11);
						if(PlayerPrefs.GetString ("SoundOn")=="True")
							audio.PlayOneShot(buttonClick, 2);
					}
			   }
				else
				{
					if (GUI.Button (new Rect (SW * 0.19f, SH * 0.76f, SW * 0.22f, SH * 0.09f), "",mySkin.customStyles[18] )) {
					// level is locked; can't play
					}
				}
			
			
			
			//level1 button
			if (!level1_hov) 
				if (GUI.Button (new Rect (SW * 0.07f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[16] )) {
				// Selecting a tile makes it the only selected and highlighted level. Clicking
				// again has no effect, because the normal tile is no longer drawn while
				// highlighted and the highlighted one has no action.
				Time.timeScale = 1;
				level1_bool = true;
				level2_bool = false;
				level3_bool = false;
				level4_bool = false;
				level5_bool = false;
				level6_bool = false;
				level7_bool = false;
				level8_bool = false;
				level9_bool = false;
				level10_bool = false;
				level1_hov = true;
				level2_hov = false;
				level3_hov = false;
				level4_hov = false;
				level5_hov = false;
				level6_hov = false;
				level7_hov = false;
				level8_hov = false;
				level9_hov = false;
				level10_hov = false;
			}
				
				// Highlighted version of the tile, drawn in the same rect as the normal tile; its
				// click is ignored.
				if (level1_bool && level1_hov)
				if (GUI.Button (new Rect (SW * 0.07f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[32] )) {
				}
			
			//level2 button
			if(PlayerPrefs.GetString ("level2_unlock_bool")=="true")
			{
				// For an unlocked level the normal tile is drawn only while not highlighted, so
				// the highlighted style at the same rect replaces it and does not sit on top of
				// it.
				if (!level2_hov) 
					if (GUI.Button (new Rect (SW * 0.24f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[17] )) {
					level1_bool = false;
					level2_bool = true;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = true;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				
			}
			else
			{
				// A locked tile can still be selected, which puts the locked button in the Play
				// slot. Its highlight flag is not set here, so the highlighted style does not
				// appear for it.
				if (GUI.Button (new Rect (SW * 0.24f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[17] )) {
					level1_bool = false;
					level2_bool = true;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				// Overlay drawn over each locked tile, 2% of the screen height above it, with no
				// click action; because it is drawn after the tile, it shows on top.
				if (GUI.Button (new Rect (SW * 0.24f, SH * 0.18f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
				// Draws the highlighted tile for level 2 when it is both selected and highlighted;
				// it takes the place of the normal tile and its click does nothing.
				if (level2_bool && level2_hov)
				if (GUI.Button (new Rect (SW * 0.24f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[33] )) {
				}
						
			
			//level3 button
			if(PlayerPrefs.GetString ("level3_unlock_bool")=="true")
			{
				if (!level3_hov)
					if (GUI.Button (new Rect (SW * 0.412f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[23] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = true;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = true;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.412f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[23] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = true;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.412f, SH * 0.18f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
				if (level3_bool && level3_hov)
				if (GUI.Button (new Rect (SW * 0.412f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[34] )) {
				}

			//level4 button
			if(PlayerPrefs.GetString ("level4_unlock_bool")=="true")
			{
				if (!level4_hov) 
					if (GUI.Button (new Rect (SW * 0.58f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[24] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = true;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = true;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.58f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[24] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = true;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.58f, SH * 0.18f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
				if (level4_bool && level4_hov)
				if (GUI.Button (new Rect (SW * 0.58f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[35] )) {
				}
			
			//level5 button
			if(PlayerPrefs.GetString ("level5_unlock_bool")=="true")
			{
				if (!level5_hov) 
					if (GUI.Button (new Rect (SW * 0.75f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[25] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = true;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = true;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.75f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[25] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = true;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.75f, SH * 0.18f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
			if (level5_bool && level5_hov)
				if (GUI.Button (new Rect (SW * 0.75f, SH * 0.2f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[36] )) {
				}
			
			//level6 button
			if(PlayerPrefs.GetString ("level6_unlock_bool")=="true")
			{
				if (!level6_hov) 
					if (GUI.Button (new Rect (SW * 0.07f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[26] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = true;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = true;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.07f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[26] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = true;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.07f, SH * 0.43f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
			if (level6_bool && level6_hov)
				if (GUI.Button (new Rect (SW * 0.07f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[37] )) {
				}
			
			//level7 button
			if(PlayerPrefs.GetString ("level7_unlock_bool")=="true")
			{
				if (!level7_hov) 
					if (GUI.Button (new Rect (SW * 0.24f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[27] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = true;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = true;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.24f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[27] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = true;
					level8_bool = false;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.24f, SH * 0.43f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
		
		 if (level7_bool && level7_hov)
				if (GUI.Button (new Rect (SW * 0.24f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[38] )) {
				}
			
			//level8 button
			if(PlayerPrefs.GetString ("level8_unlock_bool")=="true")
			{
				if (!level8_hov) 
					if (GUI.Button (new Rect (SW * 0.412f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[28] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = true;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = true;
					level9_hov = false;
					level10_hov = false;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.412f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[28] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = true;
					level9_bool = false;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level9_hov = false;
					level10_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.412f, SH * 0.43f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
			 if (level8_bool && level8_hov)
				if (GUI.Button (new Rect (SW * 0.412f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[39] )) {
				}
			
			//level9 button
			if(PlayerPrefs.GetString ("level9_unlock_bool")=="true")
			{
				if (!level9_hov) 
					if (GUI.Button (new Rect (SW * 0.58f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[29] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = true;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = true;
					level10_hov = false;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.58f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[29] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = true;
					level10_bool = false;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level10_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.58f, SH * 0.43f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
			
			if (level9_bool && level9_hov)
				if (GUI.Button (new Rect (SW * 0.58f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[40] )) {
				}
			
			//level10 button
			if(PlayerPrefs.GetString ("level10_unlock_bool")=="true")
			{
				if (!level10_hov) 
					if (GUI.Button (new Rect (SW * 0.75f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[30] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = true;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
					level10_hov = true;
				}
				
			}
			else
			{
				if (GUI.Button (new Rect (SW * 0.75f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[30] )) {
					level1_bool = false;
					level2_bool = false;
					level3_bool = false;
					level4_bool = false;
					level5_bool = false;
					level6_bool = false;
					level7_bool = false;
					level8_bool = false;
					level9_bool = false;
					level10_bool = true;
					Time.timeScale = 1;
					level1_hov = false;
					level2_hov = false;
					level3_hov = false;
					level4_hov = false;
					level5_hov = false;
					level6_hov = false;
					level7_hov = false;
					level8_hov = false;
					level9_hov = false;
				}
				if (GUI.Button (new Rect (SW * 0.75f, SH * 0.43f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[31] )) {
				}
			}
			if (level10_bool && level10_hov)
				if (GUI.Button (new Rect (SW * 0.75f, SH * 0.45f, SW * 0.16f, SH * 0.18f), "",mySkin.customStyles[41] )) {
				}
			
			
			
			
			
			
			
		}
		
		// Set after the level panel, whose buttons name their styles directly, so only later
		// widgets with no explicit style use this skin.
		GUI.skin = mySkin;
		// While the main menu is active this covers the whole screen, including anything the level
		// panel drew above. Back clears level_bool when it raises menu_bool, so both never draw
		// together.
		if (!isQuit && menu_bool)
		{
			GUI.DrawTexture (new Rect (SW * 0, SH * 0, SW * 1, SH * 1), mainscreen_bg);
			GUI.DrawTexture (new Rect (SW * 0, SH * 0, SW * 1, SH * 1), menuBG);

		}
		// Drawn after the menu background so it covers it; Input.anyKeyDown also counts mouse and
		// touch presses, so any press dismisses help.
		if (HelpTextureBool)
		{
			GUI.DrawTexture (new Rect (SW * 0.01f, SH * 0.02f, SW * 0.97f, SH * 0.95f), hlp);
			if (Input.anyKeyDown)
			{
				HelpTextureBool = false;
				// Invoke never runs the method inside this call, so the buttons come back on a
				// later frame, not in this OnGUI pass where the same press could also hit a menu
				// button.
				Invoke ("Button_true", 0);
			}
		}
		// Every branch below is skipped while the quit dialog is up; the dialog is drawn in the
		// else branch.
		if (!isQuit) 
		{
			if (Buttons_Shown) 
			{
				// Opening help hides the button row; Button_true restores it when help closes.
				if (GUI.Button (new Rect (SW * 0.52f, SH * 0.8f, SW * 0.18f, SH * 0.12f),helpBtn,mySkin.customStyles[5])) {
					HelpTextureBool = true;
					Buttons_Shown = false;
				}
				// Opens the level panel: time runs again, the menu background and buttons are
				// hidden, and level_bool makes the panel draw next event.
				if (GUI.Button (new Rect (SW * 0.12f, SH * 0.8f, SW * 0.18f, SH * 0.12f), "",mySkin.customStyles[1])) {
					Time.timeScale = 1;
					menu_bool = false;
					Buttons_Shown = false;
					level_bool = true;
					if (GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "Level selection",1);
					}
					// Writes "Load" = 1 once per visit to the panel; this class only writes the
					// key.
					if(show_menu_Ads)
					{
						PlayerPrefs.SetInt("Load",1);
						show_menu_Ads=false;
					}
					if(PlayerPrefs.GetString ("SoundOn")=="True")
						audio.PlayOneShot(buttonClick, 2);
				}
				
				// Sets a PlayerPrefs flag and logs an event; this class only writes
				// "Achievement_int".
				if (GUI.Button (new Rect (SW * 0.02f, SH * 0.8f, SW * 0.08f, SH * 0.12f), "",mySkin.customStyles[44])) 
				{
					PlayerPrefs.SetInt ("Achievement_int",1);
					if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "Achievement button",1);
				}
				}
				
				// Sets a PlayerPrefs flag and logs an event; this class only writes
				// "leaderboard_int".
				if(GUI.Button(new Rect(SW * 0.91f, SH * 0.8f, SW * 0.07f, SH * 0.12f), "",mySkin.customStyles[43]))
				{
					PlayerPrefs.SetInt ("leaderboard_int",1);
					if (GoogleAnalyticsV3.instance) {
				GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "Leaderboard Button",1);
				}
				}
				
				
				if (GUI.Button (new Rect (SW * 0.72f, SH * 0.8f, SW * 0.18f, SH * 0.12f), "",mySkin.customStyles[3]))
				{
					if (GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "MoreAaps Button",1);
					}
					// Opens the link only outside the Windows editor, so clicking in the editor
					// logs the event but opens no browser.
					if (Application.platform != RuntimePlatform.WindowsEditor)
						Application.OpenURL ("https://play.google.com/store/apps/developer?id=Sample+Developer");
				}
				if (GUI.Button (new Rect (SW * 0.32f, SH * 0.8f, SW * 0.18f, SH * 0.12f),"",mySkin.customStyles[4]))
				{
					if (GoogleAnalyticsV3.instance) {
					GoogleAnalyticsV3.instance.LogEvent("jet Ski Racer 2015", "Main Menu", "Share Button",1);
					}
					//for FaceBook
					if (Application.platform != RuntimePlatform.WindowsEditor) 
						Application.OpenURL ("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.example.app");

				}
				
			}
			// Main-menu state: time is frozen, which also halts the Update countdown, and
			// menu_bool is forced on. The Levels button sets timeScale to 1, and the level panel's
			// own timeScale = 1 keeps it running from then on.
			if (!level_bool && !SettingBool)
			{
				Time.timeScale = 0;
				menu_bool =true;
				// The music toggle shows the current state and writes the opposite string. Update
				// then applies it to AudioListener.volume on the next frame.
				if (PlayerPrefs.GetString ("MusicOn") == "True")
				{ 
					if (GUI.Button (new Rect (SW * 0.91f, SH * 0.27f, SW * 0.08f, SH * 0.09f), musicOnText,mySkin.customStyles[6]))
					{
						PlayerPrefs.SetString ("MusicOn", "False");
						PlayerPrefs.Save();
					}
					
				}
				else if (GUI.Button (new Rect (SW * 0.91f, SH * 0.27f, SW * 0.08f, SH * 0.09f), musicOffText,mySkin.customStyles[7]))

				{
					PlayerPrefs.SetString ("MusicOn", "True");
					PlayerPrefs.Save();	
				}
				
				// The sound toggle works the same way; its value decides whether button clicks
				// play the click clip.
				if (PlayerPrefs.GetString ("SoundOn") == "True") 
				{ 
					if (GUI.Button (new Rect (SW * 0.82f, SH * 0.27f, SW * 0.08f, SH * 0.09f), texSoundOn,mySkin.customStyles[9]))								{
						PlayerPrefs.SetString ("SoundOn", "False");
						PlayerPrefs.Save();
					}
				}
				else if (GUI.Button (new Rect (SW * 0.82f, SH * 0.27f, SW * 0.08f, SH * 0.09f), texSoundOff,mySkin.customStyles[10])) 
				{
					PlayerPrefs.SetString ("SoundOn", "True");
					PlayerPrefs.Save();	
				}
				
			}
		} 
		else 
		{
			// Quit dialog: the background and the dialog image are drawn over everything, and time
			// is frozen while it is open.
			GUI.DrawTexture(new Rect(SW*0,SH*0,SW*1, SH*1),mainscreen_bg);
			GUI.DrawTexture (new Rect (SW * 0.25f, SH * 0.075f, SW * 0.5f, SH * 0.85f), texQuit);
			Time.timeScale = 0;
			if(GUI.Button(new Rect(SW * 0.247f, SH * 0.82f, SW * 0.28f, SH * 0.105f), "",mySkin.customStyles[20]))
			{
				// Application.Quit is ignored in the editor, so there only the log line shows the
				// click.
				Application.Quit();
				Debug.Log ("Yes BUtton Clicked");
			}
			if(GUI.Button(new Rect(SW * 0.475f, SH * 0.82f, SW * 0.275f, SH * 0.105f), "",mySkin.customStyles[19]))
			{
				// Closes the dialog and restores time. If the main menu is showing, its branch
				// freezes time again on the next GUI event.
				Time.timeScale = 1;
				Debug.Log ("No BUtton Clicked");
				isQuit = false;
			}
		}
	}
	/// <summary>
	/// Called through Invoke when help closes, to bring the main-menu buttons back.
	/// </summary>
	public virtual void Button_true()
	{
		Buttons_Shown = true;
	}
	/// <summary>
	/// Shows the large platform activity indicator as a coroutine, so it runs on the handheld
	/// device while the level loads.
	/// </summary>
	public virtual IEnumerator Load(){	// this is a co routine 
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		// A zero-second wait ends the coroutine after one yield; stopping the indicator is left to
		// whatever code runs once the new scene is loaded.
		yield return new WaitForSeconds(0f);
	}
	public virtual void Main ()
	{
	}
}
