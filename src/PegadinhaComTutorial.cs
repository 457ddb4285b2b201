/*
 * Trick question whose wrong options call GoFaileTutorial. Every wrong pick is reported to
 * analytics. The first three wrong picks fail the quiz, and the fourth shows the tutorial instead
 * and resets the error count.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class PegadinhaComTutorial : MonoBehaviour {
	public GameObject tutorial;
	/// <summary>
	/// Static, so the count carries over when scenes are reloaded after each fail.
	/// </summary>
	static int contadorDeErros;

	public void GoFaileTutorial(int option) {
		contadorDeErros++;

		var eventData = new Dictionary<string, object>();
		eventData.Add("Option Selected", option);
		eventData.Add("Tutorial error count", contadorDeErros);
		eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);

		Analytics.CustomEvent(gameObject.name + " Fail", eventData);

		if (contadorDeErros < 4) {
			GameQuizManager.instance.GoFail ();
		} else if(contadorDeErros == 4) {
			mostraTutorial (tutorial);				
		}
	}

	private void mostraTutorial(GameObject tutor){
		contadorDeErros = 0;
		tutor.SetActive (true);
	}
}
