/*
 * Destroys its own game object one second after it starts.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;
public class Duman : MonoBehaviour {

	float gizlemeSuresi = 1f;

	// Use this for initialization
	void Start () {
	
		Destroy (gameObject, gizlemeSuresi);	
	
	}
	

}
