/*
 * Builds scenes through Scenes and drives them with Player.Frame and simulated input. The tests
 * then check the recorded scene, the menu's one-shot sounds and the saved progress pref.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static: every test stays in this one class, so none run in parallel; each ends the last one's scene.
public class GameTests {

	public GameTests ()
	{
		// Loading a scene empties the behaviour, start and coroutine lists left by the previous
		// test, and loaded is reset so that only this test's loads show.
		SceneManager.LoadScene ("none");
		SceneManager.loaded = null;
		PlayerPrefs.SetInt ("progress", 1);
	}

	[Fact]
	public void SplashTurnsTheSpinnerAndLoadsMainAtThreeSeconds ()
	{
		var spinner = Scenes.Splash ();
		// Three seconds at 60 frames per second is 180 frames, so nothing loads in the first 180
		// calls and Main loads in the 181st. The spinner is expected to turn 5 degrees per frame,
		// so 905 wraps to 185.
		for (int frame = 0; frame < 180; frame++)
			Player.Frame ();
		Assert.Null (SceneManager.loaded);
		Player.Frame ();
		Assert.Equal ("Main", SceneManager.loaded);
		Assert.Equal (181 * 5 % 360, spinner.transform.eulerAngles.z);
	}

	[Fact]
	public void MenuStartsTheBackgroundMusicLooped ()
	{
		var menu = Scenes.Menu ();
		Player.Frame ();
		Assert.Same (menu.Menubackground, menu.mainmenuSource.clip);
		Assert.True (menu.mainmenuSource.loop);
		Assert.True (menu.mainmenuSource.isPlaying);
	}

	[Theory]
	[InlineData ("Main", "World1", true, true)]
	[InlineData ("Main2", "World2", true, true)]
	[InlineData ("Main3", "Main3", true, true)]
	[InlineData ("Main4", "Main4", false, true)]
	[InlineData ("XButton", "Main", false, true)]
	[InlineData ("ClearPrefs", null, true, false)]
	[InlineData (null, null, false, true)]
	public void ClickOnAButtonDoesItsJob (string button, string scene, bool touchSound, bool prefKept)
	{
		var menu = Scenes.Menu ();
		// A null button clicks an empty rect off screen and hits nothing. Otherwise the named
		// Regions field is clicked at the centre of its 100-pixel inset.
		var inset = button == null ? new Rect (-100, -100, 0, 0) : ((GameObject) typeof (Regions).GetField (button).GetValue (menu)).GetComponent<GUITexture> ().pixelInset;
		Input.mousePosition = new Vector3 (inset.x + 50, inset.y + 50, 0);
		Input.leftPress = true;
		Player.Frame ();
		Assert.Equal (scene, SceneManager.loaded);
		Assert.Equal (touchSound, menu.mainmenuSource.oneShots.Contains (menu.sound_touch));
		Assert.Equal (prefKept, PlayerPrefs.HasKey ("progress"));
	}

	[Fact]
	public void BackKeyLoadsMain ()
	{
		Scenes.Menu ();
		Input.keyReleased = KeyCode.Escape;
		Player.Frame ();
		Assert.Equal ("Main", SceneManager.loaded);
	}
}
