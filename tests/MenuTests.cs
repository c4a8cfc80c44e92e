/*
 * Checks that menu presses in each scene do what they should: music, links, quitting, scene loads,
 * level locks, sound choices and ad buttons. Each test builds its scene through Scenes and runs
 * one frame before the first checks. It then calls a button method and reads the result from
 * Application, Screen, AudioListener or the components. A scene asked for by a press is loaded
 * only at the end of the next frame, so load checks come after Engine.Frame.
 */
using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	/// <summary>
	/// Only this shared prefix is checked, plus that the two pages differ.
	/// </summary>
	const string Store = "https://play.google.com/store/apps/details?id=";

	[Fact]
	public void MainMenuPlaysThemeOpensLinksQuitsAndAsksForScenes()
	{
		MenuButtonScripts menu = Scenes.MainMenu();
		// The theme, orientation and hidden loading panel are checked only after this first frame.
		Engine.Frame();
		Assert.True(menu.themee.isPlaying);
		Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
		Assert.False(menu.loading.activeSelf);

		menu.like();
		string gamePage = Application.openedURL;
		Assert.StartsWith(Store, gamePage);
		menu.moreGames();
		Assert.StartsWith(Store, Application.openedURL);
		Assert.NotEqual(gamePage, Application.openedURL);
		menu.Exit();
		Assert.True(Application.quit);

		menu.Play();
		Assert.True(menu.loading.activeSelf);
		Engine.Frame();
		// Play shows the loading panel at once, but the scene name changes only after the next
		// frame.
		Assert.Equal("level", Application.loadedLevelName);

		AssertLoads("freeFree", Scenes.MainMenu().FreeRide);
	}

	[Fact]
	public void LevelSelectShowsBestScoreStarsUnlocksNextAndStartsLevel()
	{
		// Only levels 1 and 4 have scores, so level 2 opens from level 1's three, level 3 stays
		// locked, and level 4's two gives one star.
		PlayerPrefs.SetInt("levelScore1", 3);
		PlayerPrefs.SetInt("levelScore4", 2);
		Scenes.LevelSelect scene = new Scenes.LevelSelect();
		kchB stars = scene.stars;
		LevelLockUnlock locks = scene.locks;
		Levels levels = scene.levels;
		Engine.Frame();

		Assert.True(stars.star1o1.activeSelf && stars.star1o2.activeSelf && stars.star1o3.activeSelf);
		Assert.True(locks.level2.interactable);
		// From level 4 the stars start at two deliveries, and one star unlocks nothing.
		Assert.True(stars.star4o1.activeSelf);
		Assert.False(stars.star4o2.activeSelf);
		Assert.False(locks.level5.interactable);
		Assert.False(locks.level3.interactable);

		// level3 sets both Levels.Level and Levels.checklevel to 3.
		levels.level3();
		Assert.True(levels.loading.activeSelf);
		Engine.Frame();
		Assert.Equal("city", Application.loadedLevelName);
		Assert.Equal(3, Levels.Level);
		Assert.Equal(3, Levels.checklevel);

		Assert.True(scene.back.themee.isPlaying);
		AssertLoads("MainMenu", scene.back.backMenu);
	}

	[Fact]
	public void MuteButtonsAndSoundChoiceReachTheNextScenesListener()
	{
		MenuButtonScripts menu = Scenes.MainMenu();
		menuscript sound = Scenes.Wire<menuscript>("sound");
		// This listener on the menu camera is the one soundOn switches off.
		AudioListener menuListener = sound.playercamera.AddComponent<AudioListener>();
		Engine.Frame();
		menu.mute2();
		Assert.True(AudioListener.pause);
		Assert.True(menu.mutebtn2.activeSelf && !menu.mutebtn1.activeSelf);
		menu.mute1();
		Assert.False(AudioListener.pause);
		Assert.True(menu.mute.enabled);
		Assert.True(menu.mutebtn1.activeSelf && !menu.mutebtn2.activeSelf);

		// soundOn turns the sound off: the names are inverted.
		sound.soundOn();
		Assert.False(menuListener.enabled);
		menu.Play();
		Engine.Frame();
		// The choice carries into the next scene: a listener added there is off after a frame.
		AudioListener listener = Scenes.Wire<mute>().sound.AddComponent<AudioListener>();
		Engine.Frame();
		Assert.False(listener.enabled);

		Scenes.MainMenu();
		sound = Scenes.Wire<menuscript>("sound");
		sound.playercamera.AddComponent<AudioListener>();
		Engine.Frame();
		sound.soundOff();
		sound.rateus();
		Assert.StartsWith(Store, Application.openedURL);
		Scenes.MainMenu().Play();
		Engine.Frame();
		listener = Scenes.Wire<mute>().sound.AddComponent<AudioListener>();
		// It is turned off by hand so that the frame proves soundOff's choice turns it back on.
		listener.enabled = false;
		Engine.Frame();
		Assert.True(listener.enabled);
	}

	[Fact]
	public void AdButtonsReachThePluginFoundByName()
	{
		// These object names are the ones the button scripts look up.
		AdmobVNTIS ads = new GameObject("AdmobVNTISObject").AddComponent<AdmobVNTIS>();
		AdmobVNTIS_Interstitial interstitial = new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
		GameObject show = Scenes.Wire<clickToShowBanner>().gameObject;
		GameObject hide = Scenes.Wire<clickToHideBanner>().gameObject;
		GameObject margin = Scenes.Wire<clickToShowMargin>().gameObject;
		GameObject align = Scenes.Wire<clickToShowMarginAndThenAlign>().gameObject;
		GameObject rules = Scenes.Wire<clickToShowRules>().gameObject;
		GameObject load = Scenes.Wire<clicktoloadinterstitial>().gameObject;
		Engine.Frame();

		// Each button reacts to the OnMouseDown message, sent here as a click.
		show.SendMessage("OnMouseDown");
		Assert.True(ads.bannerShown);
		hide.SendMessage("OnMouseDown");
		Assert.False(ads.bannerShown);
		margin.SendMessage("OnMouseDown");
		Assert.Equal((0.3f, 0.3f), (ads.marginX, ads.marginY));
		rules.SendMessage("OnMouseDown");
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL }, ads.rules);
		// Align replaces both margins, 0.3 and 0.3 becoming 0.1 and 0, and the whole rules list.
		align.SendMessage("OnMouseDown");
		Assert.Equal((0.1f, 0f), (ads.marginX, ads.marginY));
		Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM }, ads.rules);
		load.SendMessage("OnMouseDown");
		Assert.Equal(1, interstitial.interstitialsAsked);
	}
}
