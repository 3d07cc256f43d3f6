/*
 * On hitting an object named "tugla", this spawns duman at its position, destroys itself, adds 10
 * to the saved "puan" score and shows it in puanAlani.
 */
using UnityEngine;
using UnityEngine.UI;

public class gulle : MonoBehaviour {

	public Transform duman;
	Text puanAlani;
	void OnCollisionEnter(Collision col) {

		if (col.gameObject.name == "tugla"){
			Instantiate (duman, transform.position, Quaternion.identity);
			// Destroy takes effect after the current frame, so the lines below still run.
			Destroy(gameObject);
			PlayerPrefs.SetInt ("puan", PlayerPrefs.GetInt ("puan") + 10);
			puanAlani = GameObject.Find("puanAlani").GetComponent<Text>();
			puanAlani.text =PlayerPrefs.GetInt ("puan").ToString();
	}
	
}
}
