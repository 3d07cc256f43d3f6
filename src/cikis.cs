/*
 * Resets the saved "puan" score to zero, then quits the application.
 */
using UnityEngine;

public class Cikis : MonoBehaviour {

	public void doExitGame(){
	PlayerPrefs.SetInt ("puan", 0);
		Application.Quit ();
	}
}
