/*
 * Checks the menu scenes by starting worlds with saved PlayerPrefs given as key=value strings,
 * loading a scene, clicking buttons drawn by the last GUI pass and reading Engine.scene, saved
 * prefs, drawn texts and statics of the game scripts. The scenes covered are the main menu, hunter
 * status, the gun picker and gallery, the level list and the notification screen.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void MainMenuDrawsSavedCashAndLeadsOnWithAClick ()
	{
		// With nothing saved, GetInt gives 0, so the cash drawn is 0.
		Assert.True (new Play ().Drawn ("0"));
		Play play = new Play ("totalCash=700");
		Assert.True (play.Drawn ("700"));
		play.Click ("playGameSkin");
		Assert.Equal ("Levels", Engine.scene);
		play.Do ("load mainMenuScene");
		play.Click ("changeGunButton");
		Assert.Equal ("gunsInventoryScene", Engine.scene);
		play.Do ("load mainMenuScene");
		play.Click ("moreGameSkin");
		// The store page is opened, which the stub records in output after open:.
		Assert.Contains ("open: https://play.google.com/store/apps/developer?id=BraviVan%20Technology", play.output.ToString ());
		// Each of the three clicks above is counted on the one sound object.
		Assert.Equal (3, Play.Script<mainMenuSounds> ("otherSounds").count);
	}

	[Fact]
	public void SoundButtonFlipsAndTheChoiceLasts ()
	{
		Play play = new Play ();
		play.Click ("soundEnableSkin");
		Assert.Equal (1, Play.Pref ("flagForSound"));
		Assert.Equal (0, AudioListener.volume);
		// Again starts a run from the saved file, so flagForSound 1 survives and the button drawn
		// is muteSound.
		Play next = play.Again ();
		next.Click ("muteSound");
		Assert.Equal (0, Play.Pref ("flagForSound"));
		Assert.Equal (1, AudioListener.volume);
	}

	[Fact]
	public void OneSoundObjectIsLeftAndItKeepsCountingClicks ()
	{
		Play play = new Play ();
		GameObject sounds = GameObject.Find ("otherSounds");
		play.Click ("playGameSkin");
		play.Do ("load mainMenuScene", "load mainMenuScene");
		play.Click ("changeGunButton");
		// After three scene loads the sound object from the first menu is still the only one
		// tagged soundobj, and its count of two clicks has carried over.
		Assert.Same (sounds, Assert.Single (GameObject.FindGameObjectsWithTag ("soundobj")));
		Assert.Equal (2, Play.Script<mainMenuSounds> ("otherSounds").count);
		Assert.Contains ("sound: buttonSound", play.output.ToString ());
	}

	[Theory]
	[InlineData ("changeGunSkin", "gunsInventoryScene")]
	[InlineData ("goToLevelSkin", "Levels")]
	[InlineData ("back", "mainMenuScene")]
	public void HunterStatusButtonsLoadTheirScenes (string button, string scene)
	{
		Play play = new Play ();
		play.Do ("load hunterStatusScene");
		play.Click (button);
		Assert.Equal (scene, Engine.scene);
	}

	[Fact]
	public void GunPickerSetsGunAndMagazine ()
	{
		Play play = new Play ();
		// The scene name is given as it stands in the game.
		play.Do ("load gunsInventory_Script");
		play.Click ("Gun 3");
		Assert.Equal ("gun3", shooting_Script.gunSelector);
		// Picking gun 3 sets a magazine of 15 and returns to the hunter status scene.
		Assert.Equal (15, bullet_Script.magzinCounter);
		Assert.Equal ("hunterStatusScene", Engine.scene);
		play.Do ("load gunsInventory_Script");
		play.Click ("Back");
		Assert.Equal ("hunterStatusScene", Engine.scene);
		Assert.Contains ("ad: interstitial asked for", play.output.ToString ());
	}

	[Fact]
	public void GalleryBrowsesTheFourGunsAndSlidesThem ()
	{
		Play play = new Play ();
		play.Do ("load gunsInventoryScene");
		Assert.False (play.Drawn ("backButton"));
		Assert.True (Play.Script<GUITexture> ("galleryUnlocked").enabled);
		// Three clicks on next go from the first gun to the fourth, where next is no longer drawn.
		for (int i = 0; i < 3; i++)
			play.Click ("nextButton");
		Assert.False (play.Drawn ("nextButton"));
		Assert.True (Play.Script<GUITexture> ("galleryLocked").enabled);
		play.Do ("wait 2");
		// After the slide, gun4 sits at x = 0 and gun1 at 30, so guns are expected 10 apart along
		// x.
		Assert.Equal (30, Play.Find ("gun1").transform.position.x);
		Assert.Equal (0, Play.Find ("gun4").transform.position.x);
		play.Click ("backButton");
		Assert.True (play.Drawn ("nextButton"));
	}

	[Fact]
	public void BuyingAGunTakesItsPriceOnlyOnYes ()
	{
		Play play = new Play ("totalCash=2000");
		play.Do ("load gunsInventoryScene");
		play.Click ("nextButton");
		play.Click ("buyGun");
		// No closes the confirmation without taking cash.
		play.Click ("noButton");
		Assert.Equal (2000, Play.Pref ("totalCash"));
		play.Click ("buyGun");
		play.Click ("yesButton");
		// 2000 less the 500 left means the second gun costs 1500; it is then owned and set.
		Assert.Equal (500, Play.Pref ("totalCash"));
		Assert.Equal (1, Play.Pref ("gun2status"));
		Assert.Equal (2, Play.Pref ("setGun"));
		Assert.True (play.Drawn ("startHunt"));
	}

	[Fact]
	public void BuyWithoutEnoughCashOpensNoConfirmation ()
	{
		Play play = new Play ("totalCash=2000");
		play.Do ("load gunsInventoryScene");
		play.Click ("nextButton");
		play.Click ("nextButton");
		play.Click ("buyGun");
		// 2000 is not enough for the third gun, so no confirmation is drawn and it stays unowned.
		Assert.False (play.Drawn ("yesButton"));
		Assert.Equal (0, Play.Pref ("gun3status"));
	}

	[Fact]
	public void StartHuntSavesTheGunAndBackGoesToTheMenu ()
	{
		Play play = new Play ();
		play.Do ("load gunsInventoryScene");
		play.Click ("startHunt");
		Assert.Equal ("Levels", Engine.scene);
		Assert.Equal (1, Play.Pref ("setGun"));
		play.Do ("load gunsInventoryScene");
		play.Click ("backToSceneButton");
		Assert.Equal ("mainMenuScene", Engine.scene);
	}

	[Fact]
	public void LevelOnePlaysLockedLevelsDoNothingBackLeaves ()
	{
		Play play = new Play ();
		play.Do ("load Levels");
		// Level 2 has no saved flag, so clicking it keeps the level list.
		play.Click ("2");
		Assert.Equal ("Levels", Engine.scene);
		play.Click ("back");
		Assert.Equal ("mainMenuScene", Engine.scene);
		play.Do ("load Levels");
		play.Click ("1");
		Assert.Equal ("LoadingScene", Engine.scene);
		Assert.Equal (1, Play.Pref ("levelNo"));
	}

	[Fact]
	public void LevelOneWaitsOutItsCoolDown ()
	{
		Play play = new Play ();
		play.Do ("load Levels");
		levelsScript levels = Play.Script<levelsScript> ("levels");
		// Forces the level list into its cool-down from now; the click is ignored until 1.1
		// seconds have passed.
		levels.canAttack = false;
		levels.attackTime = Time.time;
		play.Click ("1");
		Assert.Equal ("Levels", Engine.scene);
		play.Do ("wait 1.1");
		play.Click ("1");
		Assert.Equal ("LoadingScene", Engine.scene);
	}

	[Theory]
	[InlineData (2, "setGun=1", "LoadingScene", 0)]
	[InlineData (4, "gun2status=1,setGun=2", "LoadingScene", 0)]
	[InlineData (4, "gun2status=1,setGun=1", "NotificationScene", 1)]
	[InlineData (4, "setGun=1", "NotificationScene", 0)]
	[InlineData (6, "gun3status=1,setGun=2", "NotificationScene", 1)]
	[InlineData (6, "gun4status=1,setGun=4", "LoadingScene", 0)]
	[InlineData (9, "gun4status=1,setGun=3", "NotificationScene", 1)]
	[InlineData (9, "gun3status=1,setGun=3", "NotificationScene", 0)]
	public void UnlockedLevelsAskForTheRightGun (int level, string guns, string scene, int suggestion)
	{
		// Builds the saved prefs from the row plus the flag that unlocks that level, as
		// gun2status=1, setGun=1 and flagForlevelNo4=1 for the third row.
		Play play = new Play ((guns + ",flagForlevelNo" + level + "=1").Split (','));
		play.Do ("load Levels");
		play.Click (level.ToString ());
		Assert.Equal (scene, Engine.scene);
		// Rows show level 4 loads with gun 2 set, level 6 with gun 4 and level 9 needs more than
		// gun 3; suggestion is 1 when a fitting gun is owned but not set, and 0 when none is
		// owned.
		Assert.Equal (suggestion, Play.Pref ("suggestion"));
		if (scene == "LoadingScene")
			Assert.Equal (level, Play.Pref ("levelNo"));
	}

	[Fact]
	public void NotificationOffersGunOrLevel ()
	{
		Play play = new Play ();
		play.Do ("load NotificationScene");
		// With suggestion at its default of 0 the notification panel is shown.
		Assert.True (Play.Find ("notification").activeSelf);
		play.Click ("selectLevel");
		Assert.Equal ("Levels", Engine.scene);
		play.Do ("load NotificationScene");
		play.Click ("buyGun");
		Assert.Equal ("gunsInventoryScene", Engine.scene);
	}

	[Fact]
	public void SuggestionOffersChangeGunAndIsClearedOnLeaving ()
	{
		Play play = new Play ("suggestion=1");
		play.Do ("load NotificationScene");
		// With suggestion 1 the suggestion panel shows instead, and leaving through changeGun
		// clears it to 0.
		Assert.True (Play.Find ("sugestion").activeSelf);
		Assert.False (Play.Find ("notification").activeSelf);
		play.Click ("changeGun");
		Assert.Equal ("gunsInventoryScene", Engine.scene);
		Assert.Equal (0, Play.Pref ("suggestion"));
	}
}
