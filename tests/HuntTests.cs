/*
 * Plays hunt levels end to end through the Play helper: Play.Hunt saves the level number and loads
 * LoadingScene, then each test aims and taps, waits, clicks drawn buttons or sets input, and
 * checks what follows. The checks read the deer's playing animation, texts drawn by the last GUI
 * pass, saved PlayerPrefs, transforms and static fields of the game scripts such as
 * timer_Script.restSeconds and shooting_Script.huntStatus. Because those statics and
 * Engine.objects are shared, the tests rely on Play's assembly attribute, which runs them one at a
 * time.
 */
using UnityEngine;
using Xunit;

public class HuntTests
{
	/// <summary>
	/// Gives the name last passed to CrossFade on the deer's Animation, which the stub records.
	/// </summary>
	static string Playing (string deer)
	{
		return Play.Find (deer).animation.playing;
	}

	/// <summary>
	/// A dot product of unit vectors is the cosine of their angle, so above 0.999 means the forward
	/// axis is within about 2.6 degrees of the direction to the target.
	/// </summary>
	static void AssertFaces (Transform from, Transform to)
	{
		Assert.True (Vector3.Dot (from.forward, (to.position - from.position).normalized) > 0.999f);
	}

	[Fact]
	public void DeerWalkTheirLevelsPathFromTargetToTarget ()
	{
		Play play = Play.Hunt (3);
		Transform deer = Play.Find ("black1").transform;
		Transform target = Play.Find ("pathForLevel3/target3").transform;
		float before = Vector3.Distance (deer.position, target.position);
		play.Do ("wait 1");
		// Precision 1 compares to one decimal place, so one second of waiting must bring the deer
		// about 2 units closer to its target.
		Assert.Equal (before - 2, Vector3.Distance (deer.position, target.position), 1);
		AssertFaces (deer, target);
		// By seven seconds the deer must face target4, the next point of the path.
		play.Do ("wait 6");
		AssertFaces (deer, Play.Find ("pathForLevel3/target4").transform);
	}

	[Fact]
	public void AllDeerDownCompletesTheHuntAndNextStartsTheNextLevel ()
	{
		Play play = Play.Hunt (1, "totalCash=50");
		play.Shoot ("brown1/head");
		// Waits past the shoot button's cool-down, which the test below shows to be under 0.7
		// seconds, so the second shot fires.
		play.Do ("wait 1");
		play.Shoot ("brown2/body");
		Assert.Equal ("die", Playing ("brown2"));
		play.Do ("wait 2.1");
		Assert.True (play.Drawn ("Hunt Complete"));
		// Saved cash 50 plus the 350 reward drawn gives the 400 saved.
		Assert.True (play.Drawn ("350"));
		Assert.Equal (400, Play.Pref ("totalCash"));
		Assert.Equal (1, Play.Pref ("flagForlevelNo2"));
		Assert.False (Play.Find ("brown1").activeSelf);
		// Next must save level 2, set timeScale back to 1 and show level 2's deer.
		play.Click ("Next");
		Assert.Equal (2, Play.Pref ("levelNo"));
		Assert.Equal (1, Time.timeScale);
		Assert.True (Play.Find ("brown3").activeSelf);

		// A second hunt in the same test starts a fresh world; level 11 has four deer, and 50
		// saved plus 1400 drawn gives the 1450 saved.
		play = Play.Hunt (11, "totalCash=50");
		foreach (string deer in new[] { "blak1", "brown1", "brown2", "white1" }) {
			play.Shoot (deer + "/head");
			play.Do ("wait 1");
		}
		play.Do ("wait 2");
		Assert.True (play.Drawn ("1400"));
		Assert.Equal (1450, Play.Pref ("totalCash"));
		Assert.Equal (1, Play.Pref ("flagForlevelNo12"));
		play.Click ("Next");
		Assert.Equal (12, Play.Pref ("levelNo"));
	}

	[Fact]
	public void LevelOneIsNotCompletedWhenTimeRunsOutMeanwhile ()
	{
		Play play = Play.Hunt (1);
		play.Shoot ("brown1/head");
		// Waits in half-second steps until at most half a second is left, so the second kill comes
		// just before time runs out and the hunt must still fail.
		while (timer_Script.restSeconds > 0.5f)
			play.Do ("wait 0.5");
		play.Shoot ("brown2/head");
		play.Do ("wait 3");
		Assert.True (play.Drawn ("Hunt Failed"));
		Assert.Equal (0, Play.Pref ("flagForlevelNo2"));
	}

	[Fact]
	public void LegShotMakesTheDeerRunAndFailsTheHunt ()
	{
		Play play = Play.Hunt (1);
		play.Shoot ("brown1/leg");
		Assert.Equal ("run", Playing ("brown1"));
		play.Do ("wait 2.1");
		Assert.True (play.Drawn ("Hunt Failed"));
		Assert.False (play.Drawn ("Next"));
		// Starting with no saved cash, the failed hunt still leaves 220 in totalCash.
		Assert.Equal (220, Play.Pref ("totalCash"));
		Assert.False (shooting_Script.huntStatus);
	}

	/// <summary>
	/// From level 6 the first deer must be hit in the head: a body shot on it fails the hunt and
	/// leaves level 7 locked, while the other two may be hit in the body.
	/// </summary>
	[Theory]
	[InlineData ("body", "Hunt Failed", 0)]
	[InlineData ("head", "Hunt Complete", 1)]
	public void LevelsFromSixWantAHeadShot (string firstPart, string result, int unlocked)
	{
		Play play = Play.Hunt (6);
		play.Shoot ("black2/" + firstPart);
		foreach (string deer in new[] { "blak1", "brown1" }) {
			play.Do ("wait 1");
			play.Shoot (deer + "/body");
		}
		play.Do ("wait 2.1");
		Assert.True (play.Drawn (result));
		Assert.Equal (unlocked, Play.Pref ("flagForlevelNo7"));
	}

	[Fact]
	public void PauseStopsPlayAndResumeStartsIt ()
	{
		Play play = Play.Hunt (1);
		play.Click ("pause");
		Assert.Equal (0, Time.timeScale);
		Assert.False (Play.Script<shooting_Script> ("Main Camera").enabled);
		Assert.False (Play.Script<timer_Script> ("Main Camera").enabled);
		Assert.False (Play.Find ("shoot").activeSelf);
		Assert.False (Play.Find ("joystick").activeSelf);
		Assert.False (Play.Find ("bgSound").activeSelf);
		Assert.False (GO_Shooting.shootbuttonFlag);
		Assert.Contains ("ad: interstitial asked for", play.output.ToString ());
		Vector3 deer = Play.Find ("brown1").transform.position;
		play.Do ("wait 1");
		// With timeScale 0 deltaTime is 0, so a second of waiting leaves the deer where it was.
		Assert.Equal (deer, Play.Find ("brown1").transform.position);
		play.Click ("resume");
		Assert.Equal (1, Time.timeScale);
		Assert.True (Play.Script<CameraZooming_Script> ("Main Camera").enabled);
		Assert.True (Play.Find ("gamePlayBackground").activeSelf);
		Assert.True (GO_Shooting.shootbuttonFlag);
	}

	[Fact]
	public void PausedReplayAndMainMenuLeaveTheHunt ()
	{
		Play play = Play.Hunt (1);
		GameObject camera = Play.Find ("Main Camera");
		play.Click ("pause");
		play.Click ("replay");
		// Replay reloads, so the camera is a new object and LoadingScene is the scene.
		Assert.NotSame (camera, Play.Find ("Main Camera"));
		Assert.Equal ("LoadingScene", Engine.scene);
		camera = Play.Find ("Main Camera");
		// Once changeRestartValue is sent to the pause object, clicking pause alone reloads the
		// level, as the new camera shows.
		play.Do ("send pause changeRestartValue");
		play.Click ("pause");
		Assert.NotSame (camera, Play.Find ("Main Camera"));
		play.Click ("pause");
		play.Click ("menu");
		Assert.Equal ("mainMenuScene", Engine.scene);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void ShootButtonFiresOnceAPressAfterItsCoolDown ()
	{
		Play play = Play.Hunt (1);
		play.Shoot ("brown1/body");
		Assert.Equal ("die", Playing ("brown1"));
		// A shot swaps the shoot button's texture for the selector's; while that lasts a second
		// tap does nothing and brown2 keeps walking.
		Assert.True (Play.Script<GUITexture> ("shootButtonSelector").enabled);
		Assert.False (Play.Script<GUITexture> ("shootButton").enabled);
		play.Shoot ("brown2/body");
		Assert.Equal ("walk", Playing ("brown2"));
		Assert.True (Play.Script<GUITexture> ("shootButton").enabled);
		play.Do ("wait 0.7");
		play.Shoot ("brown2/body");
		Assert.Equal ("die", Playing ("brown2"));

		// A tap fires while another finger is held on the joystick, whichever touch comes last.
		play = Play.Hunt (1);
		play.Do ("aim brown1/body");
		// 924,110 counted from the bottom left is 924,658 counted from the top of the 768-pixel
		// screen, the spot where Shoot taps.
		Input.touches = new[] {
			new Touch { phase = TouchPhase.Began, position = new Vector2 (924, 110) },
			new Touch { phase = TouchPhase.Moved, position = new Vector2 (120, 120) }
		};
		// One frame is run directly so the touches are seen exactly once; they are cleared before
		// any later frame.
		Engine.Frame (Game.FrameSeconds);
		Input.touches = new Touch[0];
		Assert.Equal ("die", Playing ("brown1"));
	}

	[Fact]
	public void FireButtonFiresOnATap ()
	{
		Play play = Play.Hunt (1);
		// 764,658 is the fire button, left of the shoot button at 924,658.
		play.Do ("aim brown2/head", "tap 764 658");
		Assert.Equal ("die", Playing ("brown2"));
	}

	[Fact]
	public void DragTurnsTheCameraButNotOnTheShootButton ()
	{
		Play play = Play.Hunt (1);
		Transform camera = Play.Find ("Main Camera").transform;
		// A 10-pixel drag is expected to turn the camera 1 degree, 0.1 degree a pixel; horizontal
		// drags turn about y, vertical ones about x.
		play.Do ("drag 500 300 10 0");
		Assert.Equal (1, camera.localEulerAngles.y, 3);
		play.Do ("drag 500 300 0 10");
		Assert.Equal (1, camera.localEulerAngles.x, 3);
		// A drag that starts on the shoot button leaves the yaw at 1 degree.
		play.Do ("drag 924 658 10 0");
		Assert.Equal (1, camera.localEulerAngles.y, 3);
	}

	[Fact]
	public void AxesWalkTheHunterAndJumpLiftsIt ()
	{
		Play play = Play.Hunt (1);
		Transform hunter = Play.Find ("Main Camera").transform;
		play.Do ("axis Vertical 1", "wait 1", "axis Vertical 0");
		// One second with Vertical at 1 is expected to carry the hunter about 6 units along z.
		Assert.Equal (6, hunter.position.z, 1);
		play.Do ("button Jump 1", "wait 0.1", "button Jump 0");
		Assert.True (hunter.position.y > 1.5f);
		play.Do ("wait 1");
		// The stub's CharacterController rests its centre at half its 2-unit height, so a landed
		// hunter is back at y = 1.
		Assert.Equal (1, hunter.position.y);
	}

	[Fact]
	public void FootstepsPlayTheirClipsAndStop ()
	{
		Play play = Play.Hunt (1);
		play.Do ("send Main Camera onRnunning", "send Main Camera onCrouching");
		// Replace drops carriage returns so the check holds whatever line ending the StringWriter
		// writes.
		Assert.Contains ("sound: runnigSound\nsound: crouchingSound", play.output.ToString ().Replace ("\r", ""));
		play.Do ("send Main Camera stopFootSteps");
		Assert.False (Play.Script<footSteps_Script> ("Main Camera").audioSource3.isPlaying);
	}

	[Fact]
	public void CrosshairMarkerSitsWhereTheCameraLooks ()
	{
		Play play = Play.Hunt (1);
		play.Do ("aim brown1/body", "wait 0.02");
		Transform marker = Play.Find ("hitMarker").transform, body = Play.Find ("brown1/body").transform;
		Assert.Same (body, hitPoint_Script.hit.collider.transform);
		Assert.Equal (hitPoint_Script.hit.point, marker.position);
		// The stub's sphere cast puts the hit point on the collider's surface, centre plus normal
		// times radius, and the default radius is 0.5.
		Assert.Equal (0.5f, Vector3.Distance (marker.position, body.position), 1);
		// The marker faces along the hit normal, and so toward the camera's side of the body.
		Assert.True (Vector3.Dot (marker.forward, hitPoint_Script.hit.normal) > 0.999f);
		Assert.True (Vector3.Dot (marker.forward, Play.Find ("Main Camera").transform.position - marker.position) > 0);
	}

	[Fact]
	public void ZoomButtonTogglesTheFieldOfView ()
	{
		Play play = Play.Hunt (1);
		Camera camera = Play.Script<Camera> ("Main Camera");
		play.Click ("zoomButton");
		Assert.Equal (20, camera.fieldOfView);
		play.Click ("zoomButton");
		Assert.Equal (60, camera.fieldOfView);
	}

	[Fact]
	public void TimerCountsDownAndEndsTheHuntAtZero ()
	{
		Play play = Play.Hunt (1);
		// At the start 119 is drawn; 120 seconds later no time is left and the hunt has failed.
		Assert.True (play.Drawn ("119"));
		play.Do ("wait 120");
		Assert.Equal (0, timer_Script.restSeconds);
		Assert.True (play.Drawn ("Hunt Failed"));
		Assert.False (shooting_Script.huntStatus);
	}
}
