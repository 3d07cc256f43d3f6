/*
 * Seeds a stored score of 380, runs the program's entry point over four frames, then checks the
 * resolution, cannon angles, shown score, loaded scene, quit flag, cleared score and that the
 * smoke clone is gone.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[TestClass]
public class OyunTests {
	[TestMethod]
	public void OyunOynanir () {
		PlayerPrefs.SetInt ("puan", 380);
		// Each string is one frame of Horizontal, Vertical and Jump values.
		typeof (OyunTests).Assembly.EntryPoint.Invoke (null, new object[] { new[] { "-99 99 1", "0 0 1", "0 0 1", "0 0 0" } });
		Assert.AreEqual ((800, 480, true), Screen.resolution);
		Assert.AreEqual (new Vector3 (75, -27.5f, 0), GameObject.Find ("top").transform.localEulerAngles);
		Assert.AreEqual ("400", GameObject.Find ("puanAlani").GetComponent<Text> ().text);
		Assert.AreEqual (1, SceneManager.loaded);
		Assert.IsTrue (Application.quit);
		Assert.AreEqual (0, PlayerPrefs.GetInt ("puan"));
		Assert.IsNull (GameObject.Find ("duman(Clone)"));
	}
}
