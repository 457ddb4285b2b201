/*
 * Plays its sound if sound is enabled, then after 0.1 seconds shows or hides the restart button
 * according to escondeOuMostra.
 */
using UnityEngine;

public class FailAfterSeconds : MonoBehaviour {
	public GameObject recomecarButton;
	public bool escondeOuMostra;

	// Use this for initialization
	void Start () {

		if(GameQuizManager.soundEnabled){
			GetComponent<AudioSource> ().Play ();
		}

		Invoke("coloca", 0.1f);
	}

	void coloca(){

		recomecarButton.SetActive(escondeOuMostra);
	}
}
