// Plays the engine's part: builds the first scene, feeds it frames, runs the scripts.
using OyunScript;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

// Hand-builds a scene: smoke, a projectile whose gulle component points at the smoke, and a cannon
// whose Oyun component holds the projectile's Rigidbody, the smoke and its own transform. Each
// argument is one frame: three space-separated numbers set the Horizontal, Vertical and Jump axes,
// Oyun updates, any live projectile clone is told it hit a brick, and time advances half a second.
// An exit component runs last and the final state is printed.
var duman = new GameObject ("duman");
duman.AddComponent<Duman> ();
var ball = new GameObject ("gulle");
ball.AddComponent<gulle> ().duman = duman.transform;
var top = new GameObject ("top");
var oyun = top.AddComponent<Oyun> ();
oyun.projectile = ball.AddComponent<Rigidbody> ();
oyun.animationTile = duman;
oyun.shotPos = oyun.direction = top.transform;
var tugla = new GameObject ("tugla");
var puanAlani = new GameObject ("puanAlani").AddComponent<Text> ();
top.SendMessage ("Start");
string[] eksenler = { "Horizontal", "Vertical", "Jump" };
foreach (var kare in args) {
	for (int i = 0; i < 3; i++)
		CrossPlatformInputManager.axes[eksenler[i]] = float.Parse (kare.Split (' ')[i]);
	top.SendMessage ("Update");
	GameObject.Find ("gulle(Clone)")?.SendMessage ("OnCollisionEnter", new Collision (tugla));
	Time.time += 0.5f;
}
new GameObject ("cikis").AddComponent<Cikis> ().doExitGame ();
System.Console.WriteLine ($"{Screen.resolution} angles {top.transform.localEulerAngles} score {puanAlani.text} scene {SceneManager.loaded} quit {Application.quit} puan {PlayerPrefs.GetInt ("puan")}");
