// The example's scene table: what each scene name that the scripts load holds, with the scripts'
// public fields wired as the scene would wire them. Skins, styles, textures and clips are blank
// placeholders named after the fields they fill.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds each scene's objects by name. Register puts one builder per name into Engine.scenes, and
/// Engine.Frame runs it after removing the old scene's objects that are not kept, so every field a
/// builder sets is in place before the new behaviours get Awake and Start on a later frame. Each
/// builder makes GameObjects, adds the game's scripts and fills their public fields with named
/// placeholder styles, skins, textures, clips and pads. Hunt reads the level from PlayerPrefs,
/// wires camera, controls and pause menu, builds all fifteen paths and places that level's deer.
/// Game.Show reads the shared shown list, which only GunsGallery and Hunt assign.
/// </summary>
public static class Scenes
{
	// The objects whose place `show` prints: the gallery's guns, the hunt's deer.
	public static List<GameObject> shown = new List<GameObject> ();

	// The deer of each level, in the order of its flags (enableFlag, enableFlag1, ...).
	static readonly string[][] deerOfLevel = {
		null,
		new[] { "brown1", "brown2" }, new[] { "brown1", "brown2", "brown3" }, new[] { "black1", "brown1", "brown2" },
		new[] { "black2", "blak1" }, new[] { "blak1", "brown1" }, new[] { "black2", "blak1", "brown1" },
		new[] { "brown1", "white1" }, new[] { "white1", "blak1" }, new[] { "blak1", "white1", "white2" },
		new[] { "blak1", "brown1", "white1" }, new[] { "blak1", "brown1", "brown2", "white1" },
		new[] { "black2", "blak1", "brown1", "white1" }, new[] { "black2", "blak1", "white1", "white2" },
		new[] { "brown1", "brown2", "white1", "white2" }, new[] { "brown1", "brown2", "brown3", "brown4" },
	};
	// The first target of each deer of a level: its start values of enableFlag, enableFlag1, ...
	static readonly int[][] firstTarget = {
		null,
		new[] { 1, 2 }, new[] { 1, 2, 3 }, new[] { 3, 4, 5 }, new[] { 4, 5 }, new[] { 1, 2 }, new[] { 3, 4, 5 },
		new[] { 1, 2 }, new[] { 4, 5 }, new[] { 1, 2, 3 }, new[] { 2, 3, 4 }, new[] { 1, 3, 5, 7 },
		new[] { 2, 4, 6, 8 }, new[] { 9, 11, 1, 3 }, new[] { 5, 7, 10, 0 }, new[] { 1, 3, 5, 7 },
	};

	/// <summary>
	/// Engine.Reset clears Engine.scenes, so this must run after it, as the Game constructor does;
	/// a name missing here makes the engine print that the scene is not built.
	/// </summary>
	public static void Register ()
	{
		Engine.scenes["mainMenuScene"] = MainMenu;
		Engine.scenes["hunterStatusScene"] = HunterStatus;
		Engine.scenes["gunsInventoryScene"] = GunsGallery;
		Engine.scenes["gunsInventory_Script"] = GunPicker;
		Engine.scenes["Levels"] = Levels;
		Engine.scenes["NotificationScene"] = Notification;
		Engine.scenes["LoadingScene"] = Hunt;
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
		// The button style takes the skin's own name, and each custom style gets its listed name
		// so GetStyle finds it; a name not listed gives null from GetStyle.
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

	/// <summary>
	/// With a null parent the object is a root, and Engine.Frame drops it on the next scene load
	/// unless its root is kept; children go with their root.
	/// </summary>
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
		// Turns the top-left y into the bottom-left y that pixelInset uses: with a screen H pixels
		// high, a pad at y 134 and 500 high gets y H - 634.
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
		// Seven targets along x from -30 to 30 in steps of 10, target3 at the origin.
		gallery.target = Enumerable.Range (0, 7).Select (i => Child ("target" + i, null, new Vector3 ((i - 3) * 10, 0, 0)).transform).ToArray ();
		// Gun i+1 starts on target 3-i: gun1 at x 0, gun2 at -10, gun3 at -20, gun4 at -30.
		gallery.gun = Enumerable.Range (0, 4).Select (i => Child ("gun" + (i + 1), null, gallery.target[3 - i].position).transform).ToArray ();
		shown = gallery.gun.Select (g => g.gameObject).ToList ();
		// Sets each style field by reflection; a name that is not a public field of gunsMovement
		// gives null from GetField and the call throws.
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
		// Both panels sit at the same place as root objects and start inactive, so Show lists
		// neither until a script activates one.
		notice.notification = Pad ("notification", null, 212, 134, 600, 500).gameObject;
		notice.sugestion = Pad ("sugestion", null, 212, 134, 600, 500).gameObject;
		notice.notification.SetActive (false);
		notice.sugestion.SetActive (false);
		notice.buyGun = Style ("buyGun");
		notice.selectLevel = Style ("selectLevel");
		notice.changeGun = Style ("changeGun");
	}

	// The hunt, for the level that PlayerPrefs levelNo names.
	static void Hunt ()
	{
		int level = PlayerPrefs.GetInt ("levelNo");
		GameObject camera = new GameObject ("Main Camera");
		camera.transform.position = new Vector3 (0, 1, 0);
		Add<Camera> (camera);
		shooting_Script shooting = Add<shooting_Script> (camera);
		shooting.labelFont = Style ("labelFont");
		shooting.nextButton = Style ("nextButton");
		Add<CameraZooming_Script> (camera).zoomButton = Style ("zoomButton");
		Add<timer_Script> (camera).labelFont = Style ("labelFont");
		TouchLook1 look = Add<TouchLook1> (camera);
		hitPoint_Script crosshair = Add<hitPoint_Script> (camera);
		crosshair.speed = 1;
		crosshair.hitPosition = new GameObject ("hitMarker").transform;
		Add<CharacterController> (camera);
		Add<playermove> (camera);
		for (int i = 0; i < 3; i++)
			Add<AudioSource> (camera);
		footSteps_Script steps = Add<footSteps_Script> (camera);
		steps.walkingSound = Clip ("walkingSound");
		steps.runnigSound = Clip ("runnigSound");
		steps.crouchingSound = Clip ("crouchingSound");

		GameObject joystick = new GameObject ("joystick");
		look.joystickBasePosition = Pad ("joystickBase", joystick.transform, 40, 568, 160, 160);
		look.joystickMovePosition = Pad ("joystickMove", joystick.transform, 90, 618, 60, 60);
		GameObject shoot = new GameObject ("shoot");
		GO_Shooting shootButton = Add<GO_Shooting> (shoot);
		// One GUITexture serves as the shoot button of both GO_Shooting and TouchLook1.
		shootButton.shootButton = look.shootButton = Pad ("shootButton", shoot.transform, 864, 598, 120, 120);
		shootButton.shootButtonSelector = Pad ("shootButtonSelector", shoot.transform, 864, 598, 120, 120);
		// Disabled, the selector is left out of Show's list of GUITextures until something enables
		// it.
		shootButton.shootButtonSelector.enabled = false;
		GameObject fire = new GameObject ("fire");
		Add<firebutton> (fire).fireButton = Pad ("fireButton", fire.transform, 704, 598, 120, 120);

		PauseController_Script pause = Add<PauseController_Script> (new GameObject ("pause"));
		pause.skin = Skin ("pauseSkin");
		pause.pauseButtonSkin = Skin ("pauseButtonSkin", "pause", "resume", "replay", "menu");
		pause.pauseMenu = Picture ("pauseMenu");
		// Both scripts the pause menu switches sit on the camera, so it gets the camera for both.
		pause.objectWithShootingScript = pause.objectWithZoomingScript = camera;
		pause.joystickObject = joystick;
		pause.gamePlayBackground = new GameObject ("gamePlayBackground");
		pause.shootButon = shoot;
		pause.bgSound = new GameObject ("bgSound");

		GameObject holder = new GameObject ("deers");
		Add<Animation> (holder).clip = new AnimationClip { name = "idle" };
		deersMovementScript deers = Add<deersMovementScript> (holder);
		// shooting_Script sends the deer's hit messages to this holder, where deersMovementScript
		// sits.
		shooting.objectWithDeersScript = holder;
		Transform[] path = null;
		// Every level's path is built and set on targetForLevel1 to targetForLevel15, not only the
		// current one.
		for (int n = 1; n <= 15; n++) {
			Transform[] targets = Path (n);
			typeof(deersMovementScript).GetField ("targetForLevel" + n).SetValue (deers, targets);
			if (n == level)
				path = targets;
		}
		// Level 0, or any level outside 1 to 15, leaves path null: the scene then has camera,
		// controls and paths but no deer.
		if (path == null)
			return;
		// Both tables are read by the same index i, so each level's row of deerOfLevel and
		// firstTarget must be the same length.
		string[] names = deerOfLevel[level];
		shown = new List<GameObject> ();
		for (int i = 0; i < names.Length; i++) {
			// Each deer starts on the target before its first one, wrapping: in level 1, brown1
			// with first target 1 starts at index (1+6-1)%6 = 0; in level 14, white2 with first
			// target 0 starts at (0+12-1)%12 = 11.
			GameObject deer = Child (names[i], null, path[(firstTarget[level][i] + path.Length - 1) % path.Length].position);
			// shooting_Script names the hit deer by the tag of the part's parent, so the tag must
			// equal the name the deer script expects.
			deer.tag = names[i];
			Animation walk = Add<Animation> (deer);
			walk.clip = new AnimationClip { name = "walk" };
			walk.playing = "walk";
			// shooting_Script tells hits apart by these child names, head, body and leg, so they
			// must stay as they are.
			Add<Collider> (Child ("head", deer.transform, new Vector3 (0, 2.1f, 0.9f))).radius = 0.25f;
			Add<Collider> (Child ("body", deer.transform, new Vector3 (0, 1.2f, 0))).radius = 0.5f;
			Add<Collider> (Child ("leg", deer.transform, new Vector3 (0, 0.35f, 0))).radius = 0.3f;
			shown.Add (deer);
		}
		// The array keeps the order of deerOfLevel, which is the order of the level's flags.
		holder.SendMessage ("myFunc", shown.ToArray ());
	}

	// A level's path: 6 targets round the hunter (12 from level 11), turned a little for each level.
	static Transform[] Path (int level)
	{
		int count = level <= 10 ? 6 : 12;
		float radius = level <= 10 ? 20 : 30;
		GameObject root = new GameObject ("pathForLevel" + level);
		return Enumerable.Range (0, count).Select (i => {
			// Degrees are i*360/count plus 10 per level: in level 3, target0 is at 30 degrees, x =
			// 20 sin 30 = 10 and z = 20 cos 30 ≈ 17.32, around the camera's start at the origin.
			double angle = (i * 360.0 / count + level * 10) * Math.PI / 180;
			return Child ("target" + i, root.transform, new Vector3 ((float)(radius * Math.Sin (angle)), 0, (float)(radius * Math.Cos (angle)))).transform;
		}).ToArray ();
	}
}
