/*
 * Builds the splash scene and runs frames until a scene is recorded as loaded, then prints the
 * load time and the spinner's angle. It then builds the menu, runs one frame so it can start its
 * music, and reads commands from standard input. "click x y" presses the left button at that point
 * and "escape" releases Escape; each command gets one frame and one line of output.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// Does the Unity player's part: builds the scenes in code, then feeds frames and input.
public static class Scenes {

	public static GameObject Splash ()
	{
		var spinner = new GameObject ("loadingspinner");
		new GameObject ("SplashScreen").AddComponent<SplashScreen> ().loadingspinner = spinner;
		return spinner;
	}

	public static Regions Menu ()
	{
		var menu = new GameObject ("Regions").AddComponent<Regions> ();
		menu.Menubackground = new AudioClip { name = "Menubackground" };
		menu.sound_touch = new AudioClip { name = "sound_touch" };
		menu.Main = Button ("Main", 100, 250);
		menu.Main2 = Button ("Main2", 250, 250);
		menu.Main3 = Button ("Main3", 400, 250);
		menu.Main4 = Button ("Main4", 550, 250);
		menu.XButton = Button ("XButton", 700, 500);
		menu.ClearPrefs = Button ("ClearPrefs", 0, 0);
		return menu;
	}

	static GameObject Button (string name, float x, float y)
	{
		var button = new GameObject (name);
		button.AddComponent<GUITexture> ().pixelInset = new Rect (x, y, 100, 100);
		return button;
	}

	static void Main ()
	{
		var spinner = Splash ();
		float time = 0;
		while (SceneManager.loaded == null)
		{
			// This is read before the frame runs, so on exit it holds the loading frame's
			// frameCount over 60; for example, 180 gives 3 seconds.
			time = Player.frameCount / 60f;
			Player.Frame ();
		}
		Console.WriteLine ($"splash: {SceneManager.loaded} loaded at {time} s, after {Player.frameCount} frames; spinner at {spinner.transform.eulerAngles.z} degrees");

		// A saved key lets the output show whether a click deleted the prefs.
		PlayerPrefs.SetInt ("progress", 1);
		var menu = Menu ();
		Player.Frame ();
		var music = menu.mainmenuSource;
		Console.WriteLine ($"menu: plays {music.clip.name}, loop {music.loop}, playing {music.isPlaying}");

		string line;
		while ((line = Console.ReadLine ()) != null)
		{
			var words = line.Split (' ');
			if (words[0] == "click")
			{
				Input.mousePosition = new Vector3 (float.Parse (words[1]), float.Parse (words[2]), 0);
				Input.leftPress = true;
			}
			else if (words[0] == "escape")
				Input.keyReleased = KeyCode.Escape;
			// Cleared so the output names only a scene loaded by this frame.
			SceneManager.loaded = null;
			Player.Frame ();
			var sounds = menu.mainmenuSource.oneShots;
			Console.WriteLine ($"{line}: scene {SceneManager.loaded ?? "none"}, sounds [{string.Join (", ", sounds.Select (clip => clip.name))}], saved pref {(PlayerPrefs.HasKey ("progress") ? "kept" : "deleted")}");
			sounds.Clear ();
			// LoadScene emptied Player's behaviour list, so a fresh menu is built to keep
			// answering input.
			if (SceneManager.loaded != null)
				menu = Menu ();
		}
	}
}
