/*
 * Each blade must be clicked before tempoParaFail seconds pass, or it reports a miss and fails the
 * quiz. Clicks share a static counter across all blades, and the fourth click wins, reporting
 * success under the great-grandparent's name.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class InterativaLaminas : MonoBehaviour {
	private bool killOrDont = true;
	static int contador = 0;
	public float tempoParaFail;
	
	
	void Start () {
		Invoke("waitToDie", tempoParaFail);
		// The Start of each blade resets the shared count.
		contador = 0;
	}
	void waitToDie(){
		if(killOrDont){
			contador = 0;

			var eventData = new Dictionary<string, object>();
			eventData.Add("Object missed", this.gameObject.name);
			eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);
			
			Analytics.CustomEvent(this.transform.parent.parent.parent.name + " Fail", eventData);


			GameQuizManager.instance.GoFail();
		}
	}
	
	
	
	void OnMouseDown()
	{
		contador++;
		
		Debug.Log (contador);
		
		// Clearing the flag stops this blade's pending timer from failing the quiz after the blade
		// has been clicked.
		killOrDont = false;
		
		Destroy (this.gameObject);

		if(contador == 4){
			if(PlayerPrefs.GetInt (this.transform.parent.parent.parent.name, 0) < 1){
				//analytics
				var eventData = new Dictionary<string, object>();
				eventData.Add("Fails to go", GameQuizManager.instance.failNumber);
				
				Analytics.CustomEvent(this.transform.parent.parent.parent.name + " success", eventData);

				PlayerPrefs.SetInt(this.transform.parent.parent.parent.name,1);
			}

			contador = 0;
			GameQuizManager.instance.GoSuccess ();	
		}
	}
}
