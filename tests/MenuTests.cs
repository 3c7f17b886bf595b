/*
 * Checks menu and loading scenes by adding one script to an empty scene, then stepping game time
 * or sending mouse messages and reading back the loaded scene name, Lua variables, language, saved
 * prefs or quality level. Timed scenes are checked just before and just after their delay, and
 * buttons are clicked through OnMouseUp. Locked level buttons are checked first without their menu
 * script and then after it has run a frame.
 */
using System;
using System.Linq;
using PixelCrushers.DialogueSystem;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Theory]
	[InlineData(typeof(i), 1, "SelectLanguage")] // the splash, the first scene
	[InlineData(typeof(IntroStart), 12, "LoadLevel1")]
	[InlineData(typeof(IntroStart_ru), 12, "LoadLevel1_ru")]
	[InlineData(typeof(Intro1), 1, "LoadLevel2")]
	[InlineData(typeof(Intro1_ru), 1, "LoadLevel2_ru")]
	[InlineData(typeof(Intro2), 1, "LoadLevel3")]
	[InlineData(typeof(Intro2_ru), 1, "LoadLevel3_ru")]
	[InlineData(typeof(Intro3), 1, "LoadLevel4")]
	[InlineData(typeof(LoadLevel1), 3, "Level1")]
	[InlineData(typeof(LoadLevel1_ru), 3, "Level1_ru")]
	[InlineData(typeof(LoadLevel4), 3, "Level4")]
	[InlineData(typeof(LoadWin), 1, "Win")]
	[InlineData(typeof(Dead), 7, "SelectLevel")]
	[InlineData(typeof(Dead_ru), 7, "SelectLevel_ru")]
	[InlineData(typeof(GameOver), 10, "MainMenu")]
	public void TimedSceneHandsOverOnTime (Type script, float seconds, string scene)
	{
		Make(script);
		// Stops 0.1 s short of the delay, then runs 0.2 s more. For IntroStart's 12 s, nothing has
		// loaded at 11.9 s and LoadLevel1 has loaded by about 12.1 s. Frames are 1/30 s long, so
		// the window spans several frames.
		Run(seconds - 0.1f);
		Assert.Equal("", Application.loadedLevelName);
		Run(0.2f);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(LoadLevel2), "Level2")]
	[InlineData(typeof(LoadLevel2_ru), "Level2_ru")]
	[InlineData(typeof(LoadLevel3), "Level3")]
	[InlineData(typeof(LoadLevel3_ru), "Level3_ru")]
	public void LoadingScreenPresetsTheMachinegun (Type script, string scene)
	{
		// Cleared first so the empty check below sees only what the loading screen itself writes.
		DialogueLua.Variables.Clear();
		Make(script);
		// At 2.9 s nothing is preset yet; the presets must arrive together with the scene change
		// at about 3 s.
		Run(2.9f);
		Assert.Empty(DialogueLua.Variables);
		Run(0.2f);
		Assert.Equal(scene, Application.loadedLevelName);
		// Expects Machinegun = 1, Machinegun_Units = 30 and MachinegunBullet = 30, compared in
		// that order.
		Assert.Equal(new object[] { 1, 30, 30 }, new[] { "Machinegun", "Machinegun_Units", "MachinegunBullet" }.Select(n => DialogueLua.Variables[n]));
	}

	[Theory]
	[InlineData(typeof(MainMenu), "en", "MainMenu")]
	[InlineData(typeof(MainMenu_ru), "ru", "MainMenu_ru")]
	public void LanguageChoiceOpensItsMenu (Type button, string language, string scene)
	{
		Click(Make(button));
		Assert.Equal(language, Localization.Language);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(Back), "MainMenu")]
	[InlineData(typeof(Back_ru), "MainMenu_ru")]
	[InlineData(typeof(BackLanguage), "SelectLanguage")]
	[InlineData(typeof(LoadOptions), "Options")]
	[InlineData(typeof(LoadOptions_ru), "Options_ru")]
	[InlineData(typeof(LoadStartGame), "SelectLevel")]
	[InlineData(typeof(LoadStartGame_ru), "SelectLevel_ru")]
	[InlineData(typeof(Level1Button), "LevelIntro")]
	[InlineData(typeof(Level1Button_ru), "LevelIntro_ru")]
	[InlineData(typeof(LoadingLevel1), "LevelIntro")]
	[InlineData(typeof(LoadingLevel1_ru), "LevelIntro_ru")]
	[InlineData(typeof(LoadingLevel2), "LoadLevel2")]
	[InlineData(typeof(LoadingLevel3), "LoadLevel3")]
	[InlineData(typeof(LoadingLevel4), "LoadLevel4")]
	public void MenuButtonOpensItsScene (Type button, string scene)
	{
		Click(Make(button));
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Theory]
	[InlineData(typeof(Level2Button), typeof(MenuLevel2), "Level2Locked", "LoadLevel2")]
	[InlineData(typeof(Level2Button_ru), typeof(MenuLevel2), "Level2Locked", "LoadLevel2_ru")]
	[InlineData(typeof(Level3Button), typeof(MenuLevel3), "Level3Locked", "LoadLevel3")]
	[InlineData(typeof(Level3Button_ru), typeof(MenuLevel3), "Level3Locked", "LoadLevel3_ru")]
	[InlineData(typeof(Level4Button), typeof(MenuLevel4), "Level4Locked", "LoadLevel4")]
	public void LockedLevelOpensOnceItsMenuSceneHasStarted (Type button, Type menu, string overlay, string scene)
	{
		// The overlay's renderer exists before the button does, and its enabled flag shows whether
		// the level still reads as locked.
		var locked = new GameObject(overlay).AddComponent<Renderer>();
		var lockedButton = Button(button);
		Click(lockedButton);
		// With no menu script in the scene, the click shows the overlay and loads nothing.
		Assert.True(locked.enabled);
		Assert.Equal("", Application.loadedLevelName);

		// The menu script runs one frame before a fresh button is made, and a second frame passes
		// before the overlay is checked.
		Make(menu);
		Engine.Frame(1 / 30f);
		var openButton = Button(button);
		Engine.Frame(1 / 30f);
		Assert.False(locked.enabled);
		// Hovering tints the button gray, and leaving restores white.
		openButton.gameObject.SendMessage("OnMouseEnter");
		Assert.Equal(Color.gray, openButton.renderer.material.color);
		openButton.gameObject.SendMessage("OnMouseExit");
		Assert.Equal(Color.white, openButton.renderer.material.color);
		Click(openButton);
		Assert.Equal(scene, Application.loadedLevelName);
	}

	/// <summary>
	/// Unlike Make, this also adds a Renderer, so the button's material color can be read.
	/// </summary>
	static Component Button (Type script)
	{
		var button = new GameObject(script.Name);
		button.AddComponent<Renderer>();
		return button.AddComponent(script);
	}

	[Fact]
	public void DeleteAllPrefsClearsTheSavedUnlocks ()
	{
		Make<MenuLevel2>();
		Make<MenuLevel4>();
		// One frame lets both menu scripts run before the prefs are deleted.
		Engine.Frame(1 / 30f);
		Make<DeleteAllPrefs>();
		Engine.Frame(1 / 30f);
		// The sum is 0 when both keys read 0.
		Assert.Equal(0, PlayerPrefs.GetInt("NewLevel2Save") + PlayerPrefs.GetInt("NewLevel4Save"));
	}

	[Theory]
	[InlineData(typeof(Fastest), QualityLevel.Fastest)]
	[InlineData(typeof(Simple), QualityLevel.Simple)]
	[InlineData(typeof(Beautiful), QualityLevel.Beautiful)]
	[InlineData(typeof(Fantastic), QualityLevel.Fantastic)]
	public void QualityButtonSetsItsLevel (Type button, QualityLevel level)
	{
		// Starts at a level other than the expected one (Good for Fastest, Fastest otherwise), so
		// the test passes only if the click changes it.
		QualitySettings.currentLevel = level == QualityLevel.Fastest ? QualityLevel.Good : QualityLevel.Fastest;
		Click(Make(button));
		Assert.Equal(level, QualitySettings.currentLevel);
	}
}
