using UnityEngine;
using Xunit;

public class MenuTests : EngineTest
{
	const string Store = "https://play.google.com/store/apps/details?id=";

	[Fact]
	public void MainMenuPlaysThemeOpensLinksQuitsAndAsksForScenes()
	{
		MenuButtonScripts menu = Scenes.MainMenu();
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
		Assert.Equal("level", Application.loadedLevelName);

		Scenes.MainMenu().FreeRide();
		Engine.Frame();
		Assert.Equal("freeFree", Application.loadedLevelName);
	}

	[Fact]
	public void LevelSelectShowsBestScoreStarsUnlocksNextAndStartsLevel()
	{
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

		levels.level3();
		Assert.True(levels.loading.activeSelf);
		Engine.Frame();
		Assert.Equal("city", Application.loadedLevelName);
		Assert.Equal(3, Levels.Level);
		Assert.Equal(3, Levels.checklevel);

		Assert.True(scene.back.themee.isPlaying);
		scene.back.backMenu();
		Engine.Frame();
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}
}
