// The start: one short run of the game's scripts. No scene exists here, so this does the engine's
// part: it builds the objects that the scenes would hold, sets their fields as a scene would, and
// sends the engine's messages.
using System;
using System.Linq;
using UnityEngine;

PlayerPrefs.DeleteAll();
Screen.width = 1280;
Screen.height = 720;

// The first menu page: draw it, then click the Level 1 button.
GameObject menu = new GameObject("Menu");
NameStyles(menu.AddComponent<Page1>());
menu.SendMessage("OnGUI");
Console.WriteLine("Menu draws: " + string.Join(", ", GUI.drawn.Select(button => button.style)));
Rect level1 = GUI.drawn.First(button => button.style == "playBtn").rect;
GUI.click = new Vector2(level1.x + level1.width / 2, level1.y + level1.height / 2);
menu.SendMessage("OnGUI");
GUI.click = null;
Console.WriteLine("Level 1 clicked: scene " + Application.levelAsked + " asked for");

// The level that the menu asked for.
Application.loadedLevel = (int)Application.levelAsked;
GameObject ball = new GameObject("Player");
Rigidbody body = ball.AddComponent<Rigidbody>();
ball.AddComponent<forceX>();
ball.AddComponent<correctLoc>();
// A fall would reload scene -1 + 3 = 2, this level.
ball.AddComponent<respawn>().LevelToReload = -1;
GameObject points = new GameObject("GlobalPoints");
points.AddComponent<GlobalPoints>();
GameObject label = new GameObject("PointsLabel");
label.AddComponent<GUIText>();
label.AddComponent<DisplayPoints>();
GameObject coin = new GameObject("BlueCoin");
coin.AddComponent<PointsBlue>();
GameObject goal = new GameObject("Goal");
goal.AddComponent<Win>().LevelNumber = 1;
GameObject[] level = { ball, points, label, coin, goal };

foreach (GameObject obj in level)
	obj.SendMessage("Start");
Time.deltaTime = 0.02f;
for (int frame = 0; frame < 3; frame++)
	foreach (string message in new[] { "FixedUpdate", "Update", "OnGUI" })
		foreach (GameObject obj in level)
			obj.SendMessage(message);
Console.WriteLine("After 3 frames: force on the ball " + Force() + ", label \"" + label.GetComponent<GUIText>().text + "\"");
ball.SendMessage("OnMouseDown");
Console.WriteLine("Ball clicked: force on the ball " + Force());
coin.SendMessage("OnCollisionEnter", new Collision { gameObject = ball });
label.SendMessage("Update");
Console.WriteLine("Coin touched: coin gone " + !coin + ", label \"" + label.GetComponent<GUIText>().text + "\"");
goal.SendMessage("OnCollisionEnter", new Collision { gameObject = ball });
Console.WriteLine("Goal touched: scene " + Application.levelAsked + " asked for, \"Level1\" saved " + PlayerPrefs.GetInt("Level1"));

// The result scene that Win asked for.
Application.loadedLevel = (int)Application.levelAsked;
GameObject result = new GameObject("Result");
result.AddComponent<GUIText>();
result.AddComponent<Text>();
GUI_Buttons buttons = result.AddComponent<GUI_Buttons>();
NameStyles(buttons);
buttons.DownloadInfo = new GameObject("DownloadInfo");
buttons.DownloadInfo.SetActive(false);
GUI.drawn.Clear();
result.SendMessage("Start");
result.SendMessage("OnGUI");
Console.WriteLine("Result: \"" + result.GetComponent<GUIText>().text + "\", label \"" + label.GetComponent<GUIText>().text + "\", buttons " + string.Join(", ", GUI.drawn.Select(button => button.style)));

string Force () {
	Vector3 force = body.force;
	return "(" + force.x + ", " + force.y + ", " + force.z + ")";
}

// A scene gives each of a script's styles its own name.
static void NameStyles (MonoBehaviour script) {
	foreach (var field in script.GetType().GetFields().Where(field => field.FieldType == typeof(GUIStyle)))
		field.SetValue(script, new GUIStyle { name = field.Name });
}
