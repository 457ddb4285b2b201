/*
 * Checks that buttons are pressed in order from 1 to numItens. Each press increments a shared
 * static count and compares it with the button's own number. A complete run sends a success event
 * the first time and advances the quiz. Any mismatch reports the choice and fails.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class InterativaCliqueEmOrdem : MonoBehaviour {
	static int contagem = 0;
	public int numItens = 4;
	
	void Start()
	{
		contagem = 0;
	}
	
	public void confereOrdem(int ordem)
	{
		contagem++;
		
		// Example with numItens 4: presses 1, 2 and 3 pass silently and press 4 wins, but pressing
		// 3 first fails because the count is then 1.
		if (contagem == ordem && contagem < numItens) {
			//nada
		} else if(contagem == numItens && ordem == numItens){

			//sinaliza o analytics como sucesso
			if(PlayerPrefs.GetInt (gameObject.name, 0) < 1){

				// The PlayerPrefs key is the object's name, so the success event is sent only
				// while that flag is below 1.
				var eventData = new Dictionary<string, object>();
				eventData.Add("Fails to go", GameQuizManager.instance.failNumber);
					
				Analytics.CustomEvent(gameObject.name + " success", eventData);

				PlayerPrefs.SetInt(gameObject.name,1);
			}

			contagem = 0;
			GameQuizManager.instance.GoSuccess();
		} else{
			
			var eventData = new Dictionary<string, object>();
			eventData.Add("Option selected", ordem);
			eventData.Add("Option order", contagem);
			eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);

			//mando para analytics
			Analytics.CustomEvent(gameObject.name + " Fail", eventData);


			contagem = 0;
			GameQuizManager.instance.GoFail();
		}
	}
}
