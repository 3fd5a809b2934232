// One test a job of the scripts: objects made as a scene holds them, with the engine's messages
// sent as the engine would. The stand-in's state is static, so the tests run one at a time.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds its own objects. Only the static state that the constructor resets carries
/// between tests.
/// </summary>
public class Jobs {

	/// <summary>
	/// xUnit makes a new instance for each test, so this runs before every test and puts back the
	/// static state that scripts change.
	/// </summary>
	public Jobs () {
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		// CrossGlobal is static, so points from an earlier test would otherwise be counted here.
		GlobalPoints.CrossGlobal = 0;
		// Tests read levelAsked after an action, so null means that nothing has asked for a scene
		// yet.
		Application.levelAsked = null;
		Screen.width = 1280;
		Screen.height = 720;
	}

	/// <summary>
	/// The GameObject constructor adds a Transform, so scripts that read transform work on the new
	/// object.
	/// </summary>
	static T Add<T> (string name = "Object") where T : Component, new() {
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// This goes through the GameObject, so every script on that object gets the message, not only
	/// the one passed.
	/// </summary>
	static void Send (Component script, string message, object value = null) {
		script.gameObject.SendMessage(message, value);
	}

	/// <summary>
	/// The other object has only a Transform; scripts see it by its name, which defaults to
	/// "Player".
	/// </summary>
	static void Hit (Component script, string otherName = "Player") {
		Send(script, "OnCollisionEnter", new Collision { gameObject = new GameObject(otherName) });
	}

	// Draws the script's GUI once, each style named after its field, and returns the styles drawn.
	static List<string> Drawn (MonoBehaviour script) {
		// GUI.Button records style.name, so without these names every drawn entry would be null.
		foreach (var field in script.GetType().GetFields().Where(field => field.FieldType == typeof(GUIStyle)))
			field.SetValue(script, new GUIStyle { name = field.Name });
		// Clearing first makes the returned list hold only this one pass.
		GUI.drawn.Clear();
		Send(script, "OnGUI");
		return GUI.drawn.Select(button => button.style).ToList();
	}

	// Clicks the middle of the button drawn with that style and returns the level asked for.
	static object Click (MonoBehaviour script, string style) {
		// The first pass draws without a click, so the button's rect can be found.
		Drawn(script);
		// First throws if the style was not drawn, so trying to click a hidden or locked button
		// fails the test.
		Rect rect = GUI.drawn.First(button => button.style == style).rect;
		// Rect.Contains counts x and y but not x + width or y + height, so the middle is inside
		// any button of positive size; a rect at (100, 50) that is 200 by 80 is clicked at (200,
		// 90).
		GUI.click = new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2);
		// This clears an earlier request so it is not mistaken for one made by this click.
		Application.levelAsked = null;
		Send(script, "OnGUI");
		// The click is cleared so that later draws are not taken as clicks.
		GUI.click = null;
		return Application.levelAsked;
	}

	[Fact]
	public void MenuPage1DrawsUnlockedLevelsAndLoadsTheirScenes () {
		Page1 page = Add<Page1>();
		// With an empty save, the last four buttons carry the _2 style; after Level2 to Level5 are
		// saved, all six are plain.
		Assert.Equal(new[] { "NextBtn", "PrevBtn", "playBtn", "playBtn2", "playBtn3_2", "playBtn4_2", "playBtn5_2", "playBtn6_2" }, Drawn(page));
		for (int level = 2; level <= 5; level++)
			PlayerPrefs.SetInt("Level" + level, 1);
		Assert.Equal(new[] { "NextBtn", "PrevBtn", "playBtn", "playBtn2", "playBtn3", "playBtn4", "playBtn5", "playBtn6" }, Drawn(page));
		// Button 1 asks for scene 2 and button 2 for scene 4. Scene 3 is the one that Win and
		// respawn ask for below, and button k from 3 to 6 asks for scene k + 2.
		Assert.Equal(2, Click(page, "playBtn"));
		Assert.Equal(4, Click(page, "playBtn2"));
		for (int level = 3; level <= 6; level++)
			Assert.Equal(level + 2, Click(page, "playBtn" + level));
		Assert.Equal(9, Click(page, "NextBtn"));
	}

	[Fact]
	public void MenuPage2DrawsUnlockedLevelsAndLoadsTheirScenes () {
		Page2 page = Add<Page2>();
		// On this page, only the first button is plain with an empty save; saving Level6 to
		// Level10 makes all six plain.
		Assert.Equal(new[] { "NextBtn", "PrevBtn", "playBtn", "playBtn2_2", "playBtn3_2", "playBtn4_2", "playBtn5_2", "playBtn6_2" }, Drawn(page));
		for (int level = 6; level <= 10; level++)
			PlayerPrefs.SetInt("Level" + level, 1);
		Assert.Equal(new[] { "NextBtn", "PrevBtn", "playBtn", "playBtn2", "playBtn3", "playBtn4", "playBtn5", "playBtn6" }, Drawn(page));
		// Buttons 1 to 5 here ask for scenes 10 to 14, continuing from page 1. The sixth button is
		// drawn but not clicked.
		Assert.Equal(10, Click(page, "playBtn"));
		for (int button = 2; button <= 5; button++)
			Assert.Equal(button + 9, Click(page, "playBtn" + button));
		Assert.Equal(1, Click(page, "PrevBtn"));
	}

	[Fact]
	public void LevelMenuHidesLockedLevelsAndLoadsByName () {
		MenuAction menu = Add<MenuAction>();
		var buttons = new Dictionary<string, GameObject>();
		// Every public field ending in Btn gets its own object by reflection; Level1Btn to
		// Level10Btn must be among them, as they are read by name below.
		foreach (var field in typeof(MenuAction).GetFields().Where(field => field.Name.EndsWith("Btn"))) {
			buttons[field.Name] = new GameObject(field.Name);
			field.SetValue(menu, buttons[field.Name]);
		}
		// Only Level3 is saved, yet Level1's button is expected to be active too.
		PlayerPrefs.SetInt("Level3", 1);
		Send(menu, "Start");
		for (int level = 1; level <= 10; level++) {
			Assert.Equal(level == 1 || level == 3, buttons["Level" + level + "Btn"].active);
			// These methods ask for scenes by name, with a space ("Level 3"), unlike the index
			// numbers that the pages use.
			typeof(MenuAction).GetMethod("Level" + level).Invoke(menu, null);
			Assert.Equal("Level " + level, Application.levelAsked);
		}
	}

	[Fact]
	public void StoreAndLinksOpenTheStore () {
		Add<MenuAction>().Store();
		Assert.Equal("Store", Application.levelAsked);
		Add<MenuAction>().AgentGo();
		string address = Application.openedURL;
		Assert.StartsWith("market://details?id=", address);
		// This clears the address so the check on b sees its own write and not the one left by
		// MenuAction.
		Application.openedURL = null;
		Add<b>().AgentGo();
		Assert.Equal(address, Application.openedURL);
	}

	[Fact]
	public void CharacterSelectOffersCharactersByPointsAndSavesTheChoice () {
		setPlayer select = Add<setPlayer>();
		// With no points, only playBtn and playBtn6 are offered; the other four slots are drawn as
		// Locked.
		Assert.Equal(new[] { "playBtn", "playBtn6", "Locked", "Locked", "Locked", "Locked" }, Drawn(select));
		// A slot stays locked at exactly its threshold and opens one point above it: 2000 points
		// still draws four Locked buttons, while 2001 draws playBtn2 and three Locked. Points ends
		// at 50001, so every slot is open for the clicks below.
		int[] thresholds = { 2000, 15000, 30000, 50000 };
		for (int slot = 0; slot < 4; slot++) {
			PlayerPrefs.SetInt("Points", thresholds[slot]);
			List<string> drawn = Drawn(select);
			Assert.DoesNotContain("playBtn" + (slot + 2), drawn);
			Assert.Equal(4 - slot, drawn.Count(style => style == "Locked"));
			PlayerPrefs.SetInt("Points", thresholds[slot] + 1);
			drawn = Drawn(select);
			Assert.Contains("playBtn" + (slot + 2), drawn);
			Assert.Equal(3 - slot, drawn.Count(style => style == "Locked"));
		}
		for (int character = 1; character <= 5; character++) {
			// Each character button asks for "MainMenue" and saves its number under "Palyer", both
			// spelled as the scripts spell them.
			Assert.Equal("MainMenue", Click(select, character == 1 ? "playBtn" : "playBtn" + character));
			Assert.Equal(character, PlayerPrefs.GetInt("Palyer"));
		}
		Assert.Equal("MainMenue", Click(select, "playBtn6"));
		// After playBtn6, the saved choice is still 5, the value the last character click left.
		Assert.Equal(5, PlayerPrefs.GetInt("Palyer"));
	}

	[Fact]
	public void CharacterSkinFollowsTheSavedChoice () {
		// Assert.Same checks identity, so each material must be a distinct object. Choices 0 and 6
		// fall outside 1 to 5 and are expected to keep the scene's material.
		Material[] materials = { new Material(), new Material(), new Material(), new Material(), new Material() };
		Material scene = new Material();
		for (int choice = 0; choice <= 6; choice++) {
			PlayerPrefs.SetInt("Palyer", choice);
			// A fresh object for each choice means each Start runs on a renderer still holding the
			// scene material.
			changeCharacter skin = Add<changeCharacter>();
			Renderer renderer = skin.gameObject.AddComponent<Renderer>();
			renderer.material = scene;
			skin.textureBlue = materials[0];
			skin.textureRed = materials[1];
			skin.textureGray = materials[2];
			skin.textureGreen = materials[3];
			skin.textureyellow = materials[4];
			Send(skin, "Start");
			Assert.Same(choice >= 1 && choice <= 5 ? materials[choice - 1] : scene, renderer.material);
		}
	}

	[Fact]
	public void BallControlPushesTheBall () {
		forceX ball = Add<forceX>();
		Rigidbody body = ball.gameObject.AddComponent<Rigidbody>();
		// The stub's Rigidbody sums every AddForce, so the assert checks the total of two fixed
		// steps and one click.
		Send(ball, "FixedUpdate");
		Send(ball, "FixedUpdate");
		Send(ball, "OnMouseDown");
		Assert.Equal(new Vector3(8, 200, 0), body.force);

		forcex2D flat = Add<forcex2D>();
		Rigidbody2D flatBody = flat.gameObject.AddComponent<Rigidbody2D>();
		Send(flat, "FixedUpdate");
		Assert.Equal(new Vector2(4, 0), flatBody.force);

		forceButton button = Add<forceButton>();
		button.Kugel1 = new GameObject("Kugel1");
		Rigidbody kugel = button.Kugel1.AddComponent<Rigidbody>();
		button.PlayButton = new GameObject("PlayButton");
		// While PlayButton is active, a click leaves Kugel1 unpushed; once it is inactive, the
		// same click adds 300 up.
		Send(button, "OnMouseDown");
		Assert.Equal(new Vector3(0, 0, 0), kugel.force);
		button.PlayButton.SetActive(false);
		Send(button, "OnMouseDown");
		Assert.Equal(new Vector3(0, 300, 0), kugel.force);
	}

	[Fact]
	public void ObjectsKeepToTheLevel () {
		correctLoc ball = Add<correctLoc>();
		ball.transform.position = new Vector3(1, 2, 3);
		ball.transform.rotation = new Quaternion { x = 0.1f, y = 0.2f, z = 0.3f, w = 0.9f };
		// Update is expected to set z to 0 and to keep only the z and w parts of the rotation.
		Send(ball, "Update");
		Assert.Equal(new Vector3(1, 2, 0), ball.transform.position);
		Assert.Equal(new Quaternion { z = 0.3f, w = 0.9f }, ball.transform.rotation);
		// The name of the object hit decides the height: Ground leaves y at 2, LooseEnemy sets it
		// to -9 and water to -15.
		Hit(ball, "Ground");
		Assert.Equal(2, ball.transform.position.y);
		Hit(ball, "LooseEnemy");
		Assert.Equal(-9, ball.transform.position.y);
		Hit(ball, "water");
		Assert.Equal(-15, ball.transform.position.y);

		DestroyOutsideOfLayout falling = Add<DestroyOutsideOfLayout>();
		falling.transform.position = new Vector3(0, -20, 0);
		Send(falling, "Update");
		// The stub's bool conversion stays true until Destroy marks the object, so at y = -20 it
		// is kept and at -20.5 it is removed.
		Assert.True(falling.gameObject);
		falling.transform.position = new Vector3(0, -20.5f, 0);
		Send(falling, "Update");
		Assert.False(falling.gameObject);
	}

	[Fact]
	public void CameraTurnsPartWayTowardTheTarget () {
		look camera = Add<look>();
		camera.Target = new GameObject("Target").transform;
		camera.Target.position = new Vector3(10, 0, 0);
		// A target at (10, 0, 0) seen from the origin is a quarter turn about y. The expected
		// values match a Slerp from identity with t = Damping × deltaTime = 2 × 0.25 = 0.5,
		// checked to three decimals.
		camera.Damping = 2;
		Time.deltaTime = 0.25f;
		Send(camera, "Update");
		// Half of a quarter turn about y.
		Assert.Equal(Math.Sin(Math.PI / 8), camera.transform.rotation.y, 3);
		Assert.Equal(Math.Cos(Math.PI / 8), camera.transform.rotation.w, 3);
	}

	[Fact]
	public void PickupsAddPointsAndTheLabelShowsThem () {
		GlobalPoints global = Add<GlobalPoints>();
		// Update alone adds nothing to the count.
		Send(global, "Update");
		Send(global, "Update");
		Assert.Equal(0, GlobalPoints.CrossGlobal);
		// A c adds 1, a pointsRed adds 2 (1 to 3) and each PointsBlue adds 5 (3 to 13 after two).
		// Each is destroyed when hit, and the saved Points keeps the same total.
		c coin = Add<c>();
		Hit(coin);
		Assert.False(coin.gameObject);
		Assert.Equal(1, GlobalPoints.CrossGlobal);
		Assert.Equal(1, PlayerPrefs.GetInt("Points"));
		pointsRed red = Add<pointsRed>();
		Hit(red);
		Assert.False(red.gameObject);
		Assert.Equal(3, GlobalPoints.CrossGlobal);
		Assert.Equal(3, PlayerPrefs.GetInt("Points"));
		PointsBlue blue = Add<PointsBlue>();
		Hit(blue);
		Assert.False(blue.gameObject);
		Hit(Add<PointsBlue>());
		Assert.Equal(13, GlobalPoints.CrossGlobal);
		Assert.Equal(13, PlayerPrefs.GetInt("Points"));
		Hit(Add<c>());
		Assert.Equal(14, PlayerPrefs.GetInt("Points"));
		loosePoints enemy = Add<loosePoints>();
		// loosePoints ignores an object named Ball and takes 1 off both counts only when hit by
		// Player.
		Hit(enemy, "Ball");
		Assert.Equal(14, GlobalPoints.CrossGlobal);
		Assert.Equal(14, PlayerPrefs.GetInt("Points"));
		Hit(enemy, "Player");
		Assert.Equal(13, GlobalPoints.CrossGlobal);
		Assert.Equal(13, PlayerPrefs.GetInt("Points"));

		DisplayPoints label = Add<DisplayPoints>();
		GUIText text = label.gameObject.AddComponent<GUIText>();
		Send(label, "Update");
		// The label is "Points: " followed by the total.
		Assert.Equal("Points: 13", text.text);
	}

	[Fact]
	public void WinningSavesProgressAndTheKeyOnlyOnceCollected () {
		Win goal = Add<Win>();
		// Winning level 2 saves Level2, LevelToLoad 5, NextCheck 1 and "you made it", then asks
		// for scene 3. Scene 5 is the one page 1's third button loads, the level after level 2.
		goal.LevelNumber = 2;
		Hit(goal);
		Assert.Equal(1, PlayerPrefs.GetInt("Level2"));
		Assert.Equal(5, PlayerPrefs.GetInt("LevelToLoad"));
		Assert.Equal(1, PlayerPrefs.GetInt("NextCheck"));
		Assert.Equal("you made it", PlayerPrefs.GetString("Message"));
		// No key is saved for level 2 until a CollectKeys object has been hit. After that, the
		// next win saves KeyBlue2.
		Assert.Equal(0, PlayerPrefs.GetInt("KeyBlue2"));
		Assert.Equal(3, Application.levelAsked);
		Hit(Add<CollectKeys>());
		Hit(goal);
		Assert.Equal(1, PlayerPrefs.GetInt("KeyBlue2"));

		setLevelUnlock unlock = Add<setLevelUnlock>();
		unlock.LevelName = 4;
		PlayerPrefs.SetInt("Level4", 1);
		// Start clears Level4, even though it had been saved as 1.
		Send(unlock, "Start");
		Assert.Equal(0, PlayerPrefs.GetInt("Level4"));
	}

	[Fact]
	public void FallingFailsTheLevelAndCollisionsGoHome () {
		respawn ball = Add<respawn>();
		ball.LevelToReload = 2;
		PlayerPrefs.SetInt("NextCheck", 1);
		ball.transform.position = new Vector3(0, -10, 0);
		// A y of -10 asks for nothing, while -10.5 fails the level: it saves "Level Failed", saves
		// LevelToReload as 2 + 3 = 5, clears NextCheck and asks for scene 3.
		Send(ball, "Update");
		Assert.Null(Application.levelAsked);
		ball.transform.position = new Vector3(0, -10.5f, 0);
		Send(ball, "Update");
		Assert.Equal("Level Failed", PlayerPrefs.GetString("Message"));
		Assert.Equal(5, PlayerPrefs.GetInt("LevelToReload"));
		Assert.Equal(0, PlayerPrefs.GetInt("NextCheck"));
		Assert.Equal(3, Application.levelAsked);

		// A hit by any object, even one named Wall, asks for scene 1.
		Hit(Add<homeOnCollision>(), "Wall");
		Assert.Equal(1, Application.levelAsked);
	}

	[Fact]
	public void ResultScreenShowsTheMessageAndItsButtons () {
		PlayerPrefs.SetString("Message", "Level Failed");
		Text message = Add<Text>();
		GUIText text = message.gameObject.AddComponent<GUIText>();
		// Start copies the saved Message into the GUIText.
		Send(message, "Start");
		Assert.Equal("Level Failed", text.text);

		GUI_Buttons buttons = Add<GUI_Buttons>();
		buttons.DownloadInfo = new GameObject("DownloadInfo");
		buttons.DownloadInfo.SetActive(false);
		// With LevelToReload unsaved (0), DownloadInfo stays hidden; once LevelToReload is 5,
		// Start shows it. Restart then asks for that saved scene.
		Send(buttons, "Start");
		Assert.False(buttons.DownloadInfo.active);
		PlayerPrefs.SetInt("LevelToReload", 5);
		Send(buttons, "Start");
		Assert.True(buttons.DownloadInfo.active);
		Assert.Equal(1, Click(buttons, "Menu"));
		Assert.Equal(5, Click(buttons, "Restart"));

		// In this setup, Next is drawn only when NextCheck is 1 and Level2 is saved; clicking it
		// asks for LevelToLoad, here 6.
		PlayerPrefs.SetInt("LevelToLoad", 6);
		PlayerPrefs.SetInt("NextCheck", 1);
		Assert.DoesNotContain("Next", Drawn(buttons));
		PlayerPrefs.SetInt("Level2", 1);
		PlayerPrefs.SetInt("NextCheck", 0);
		Assert.DoesNotContain("Next", Drawn(buttons));
		PlayerPrefs.SetInt("NextCheck", 1);
		Assert.Equal(6, Click(buttons, "Next"));
	}

	[Fact]
	public void PauseStopsTimeAndItsButtonsResumeRestartOrGoHome () {
		Pause pause = Add<Pause>();
		resume play = Add<resume>();
		GameObject[] overlay = { new GameObject("TextHome"), new GameObject("TextPlay"), new GameObject("TextRestart"), new GameObject("BackImg") };
		// The same four objects are set on both scripts by field name, so resume must hide what
		// Pause showed.
		foreach (MonoBehaviour script in new MonoBehaviour[] { pause, play })
			foreach (GameObject item in overlay) {
				item.SetActive(false);
				script.GetType().GetField(item.name).SetValue(script, item);
			}
		Send(pause, "OnMouseDown");
		Assert.Equal(0, Time.timeScale);
		Assert.All(overlay, item => Assert.True(item.active));
		Send(play, "OnMouseDown");
		Assert.Equal(1, Time.timeScale);
		Assert.All(overlay, item => Assert.False(item.active));

		// Time is frozen first, so the assert proves that Home sets the time scale back to 1 when
		// it goes to scene 1.
		Time.timeScale = 0;
		Send(Add<Home>(), "OnMouseDown");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(1, Application.levelAsked);
		// restart asks for the loaded scene, 6 here.
		Application.loadedLevel = 6;
		Time.timeScale = 0;
		Send(Add<restart>(), "OnMouseDown");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(6, Application.levelAsked);

		mainActions actions = Add<mainActions>();
		actions.FreezeScene();
		Assert.Equal(0, Time.timeScale);
		actions.ContinueGame();
		Assert.Equal(1, Time.timeScale);
		actions.FreezeScene();
		// GoHome asks for "MainMenue" by name, unlike Home's index 1. RestartGame reloads the
		// loaded scene, still 6, and both set the time scale back to 1.
		actions.GoHome();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("MainMenue", Application.levelAsked);
		actions.FreezeScene();
		actions.RestartGame();
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(6, Application.levelAsked);
	}

	[Fact]
	public void CollisionShowsTheRedDouble () {
		explode part = Add<explode>();
		part.RedDouble = new GameObject("RedDouble");
		part.RedDouble.SetActive(false);
		// A hit by any object activates RedDouble.
		Hit(part);
		Assert.True(part.RedDouble.active);
	}
}
