// The example's scene table: what each scene name that the scripts load holds, with the scripts'
// public fields wired as the scene would wire them. Skins, styles, textures and clips are blank
// placeholders named after the fields they fill.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scenes
{
	// The objects whose place `show` prints: the gallery's guns.
	public static List<GameObject> shown = new List<GameObject> ();

	public static void Register ()
	{
		Engine.scenes["mainMenuScene"] = MainMenu;
		Engine.scenes["hunterStatusScene"] = HunterStatus;
		Engine.scenes["gunsInventoryScene"] = GunsGallery;
		Engine.scenes["gunsInventory_Script"] = GunPicker;
		Engine.scenes["Levels"] = Levels;
		Engine.scenes["NotificationScene"] = Notification;
	}

	static T Add<T> (GameObject o) where T : Component
	{
		return (T)o.AddComponent (typeof(T));
	}

	static GUIStyle Style (string name)
	{
		return new GUIStyle { name = name };
	}

	static GUISkin Skin (string name, params string[] styles)
	{
		return new GUISkin { name = name, button = Style (name), customStyles = styles.Select (Style).ToArray () };
	}

	static Texture Picture (string name)
	{
		return new Texture { name = name };
	}

	static AudioClip Clip (string name)
	{
		return new AudioClip { name = name };
	}

	static GameObject Child (string name, Transform parent, Vector3 at)
	{
		GameObject o = new GameObject (name);
		o.transform.parent = parent;
		o.transform.localPosition = at;
		return o;
	}

	// An on-screen GUITexture at x, y (from the top left), w by h pixels.
	static GUITexture Pad (string name, Transform parent, float x, float y, float w, float h)
	{
		GUITexture pad = Add<GUITexture> (Child (name, parent, Vector3.zero));
		pad.pixelInset = new Rect (x, Screen.height - y - h, w, h);
		return pad;
	}

	static void MainMenu ()
	{
		GameObject sounds = new GameObject ("otherSounds");
		sounds.tag = "soundobj";
		mainMenuSounds click = Add<mainMenuSounds> (sounds);
		click.audiosource = Add<AudioSource> (sounds);
		click.buttonSound = Clip ("buttonSound");
		mainMenu_Script menu = Add<mainMenu_Script> (new GameObject ("mainMenu"));
		menu.playGameSkin = Skin ("playGameSkin");
		menu.moreGameSkin = Skin ("moreGameSkin");
		menu.creditsSkin = Skin ("creditsSkin", "back");
		menu.soundEnableSkin = Skin ("soundEnableSkin");
		menu.background = Picture ("background");
		menu.credittexture = Picture ("credittexture");
		menu.labelFont = Style ("labelFont");
		menu.muteSound = Style ("muteSound");
		menu.changeGunButton = Style ("changeGunButton");
	}

	static void HunterStatus ()
	{
		hunterStatus_Script status = Add<hunterStatus_Script> (new GameObject ("hunterStatus"));
		status.hunterStatusbackground = Picture ("hunterStatusbackground");
		status.changeGunSkin = Skin ("changeGunSkin");
		status.goToLevelSkin = Skin ("goToLevelSkin", "back");
	}

	static void GunsGallery ()
	{
		gunsMovement gallery = Add<gunsMovement> (new GameObject ("gunsGallery"));
		gallery.target = Enumerable.Range (0, 7).Select (i => Child ("target" + i, null, new Vector3 ((i - 3) * 10, 0, 0)).transform).ToArray ();
		gallery.gun = Enumerable.Range (0, 4).Select (i => Child ("gun" + (i + 1), null, gallery.target[3 - i].position).transform).ToArray ();
		shown = gallery.gun.Select (g => g.gameObject).ToList ();
		foreach (string field in new[] { "nextButton", "backButton", "backToSceneButton", "startHunt", "buyGun", "yesButton", "noButton", "labelFont" })
			typeof(gunsMovement).GetField (field).SetValue (gallery, Style (field));
		gallery.confirmationWindow = Picture ("confirmationWindow");
		gallery.gunsGalleryBackground = new[] {
			Pad ("galleryLocked", gallery.transform, 0, 0, Screen.width, Screen.height),
			Pad ("galleryUnlocked", gallery.transform, 0, 0, Screen.width, Screen.height)
		};
	}

	static void GunPicker ()
	{
		gunsInventory_Script picker = Add<gunsInventory_Script> (new GameObject ("gunsInventory"));
		picker.skin = Skin ("gunsInventorySkin");
		picker.CIGunbackground = Picture ("CIGunbackground");
	}

	static void Levels ()
	{
		GameObject o = new GameObject ("levels");
		levelsScript levels = Add<levelsScript> (o);
		levels.skin = Skin ("levelsSkin", "levelUnlocked", "levellocked", "next", "previous", "back");
		levels.levelBackground = Picture ("levelBackground");
		levels.asource = Add<AudioSource> (o);
		levels.clip = Clip ("levelClip");
		levels.labelFont = Style ("labelFont");
	}

	static void Notification ()
	{
		notificationScript notice = Add<notificationScript> (new GameObject ("notificationScene"));
		notice.skin = Skin ("notificationSkin");
		notice.notification = Pad ("notification", null, 212, 134, 600, 500).gameObject;
		notice.sugestion = Pad ("sugestion", null, 212, 134, 600, 500).gameObject;
		notice.notification.SetActive (false);
		notice.sugestion.SetActive (false);
		notice.buyGun = Style ("buyGun");
		notice.selectLevel = Style ("selectLevel");
		notice.changeGun = Style ("changeGun");
	}
}
