/*
 * Each frame, this turns the object using the virtual Horizontal and Vertical axes, within fixed
 * angle limits, and fires projectiles while Jump is held. A shot spawns projectile and
 * animationTile at direction, pushes the projectile along direction's forward axis, and then uses
 * timestamp to block shots for timeBetweenShots seconds. When the saved "puan" score, which gulle
 * raises on hits, reaches 400, scene index 1 loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityStandardAssets.CrossPlatformInput;

namespace OyunScript {
	public class Oyun : MonoBehaviour {
		public Rigidbody projectile;
		public GameObject animationTile;
		public Transform shotPos; 

		public float shotForce = 1000f;
		public float moveSpeed = 10f;
		public float timeBetweenShots = 1f;
		private float h;
		private float v;
		private float timestamp;

		public Transform direction;
		private float rotationY = 62.978f;
		private float sensitivityY = 1f;
		private float rotationX = 50f;
		private float sensitivityX = 1f;
		private float directionRotationX = 301.9f;
		private float directionSensitivityX = 0.5f;

		void Start (){

			Screen.SetResolution (800, 480, true);	

		}

		void Update(){
			rotationY += CrossPlatformInputManager.GetAxis ("Horizontal") * sensitivityY; 			
			// At sensitivity 1, a full axis adds one degree per frame, kept within -27.5 to 34.18.
			rotationY = Mathf.Clamp (rotationY, -27.5f, 34.18f);

			rotationX += CrossPlatformInputManager.GetAxis ("Vertical") * sensitivityX;
			rotationX = Mathf.Clamp (rotationX, 32.4f, 75f);

			transform.localEulerAngles = new Vector3 (rotationX, rotationY, transform.localEulerAngles.z);

			directionRotationX += CrossPlatformInputManager.GetAxis ("Vertical") * directionSensitivityX;

			directionRotationX = Mathf.Clamp (directionRotationX,  301.9f, 304.48f);	
		
			// timestamp starts at 0, so the first shot fires at once; a shot at 5.0 s blocks the
			// next one until 6.0 s.
			if (Time.time>=timestamp && CrossPlatformInputManager.GetButton("Jump")) {
				var newRigidbody = Instantiate (projectile, direction.position, shotPos.rotation);
				Instantiate(animationTile, direction.position, shotPos.rotation);
				newRigidbody.AddForce (direction.forward * shotForce);
				timestamp = Time.time + timeBetweenShots;
			}

			if (PlayerPrefs.GetInt ("puan") >= 400) {
				SceneManager.LoadScene (1);
			}
		}
	}
}
