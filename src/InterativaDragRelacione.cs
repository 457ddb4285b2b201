/*
 * Matching puzzle in which each drop target checks whether the collider entering it has the
 * expected name. A correct match is counted once per target in a static counter shared by all
 * targets; it also shows a check mark and disables that collider. Five counted matches finish the
 * puzzle. A wrong match reports the pair and fails. Events use the name of the grandparent object.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;

public class InterativaDragRelacione : MonoBehaviour {


	public GameObject greencheck;
	public string itselfname;
	private bool jausouesse = false;
	
	static int contadorDeAcertos = 0;
	
	void Start()
	{
		contadorDeAcertos = 0;
	}
	
	void OnTriggerEnter2D(Collider2D col) {
		if(col.GetComponent<BoxCollider2D> ().name == itselfname){
			if(!jausouesse){
				contadorDeAcertos++;
				greencheck.SetActive(true);
				jausouesse = true;
				// Disabling the matched collider stops it from triggering this target again.
				col.enabled = false;
			}
			//verdadeiro
			if(contadorDeAcertos == 5){
				if(PlayerPrefs.GetInt (this.transform.parent.parent.name, 0) < 1){
					//analytics
					var eventData = new Dictionary<string, object>();
					eventData.Add("Fails to go", GameQuizManager.instance.failNumber);
					
					Analytics.CustomEvent(this.transform.parent.parent.name + " success", eventData);

					PlayerPrefs.SetInt(this.transform.parent.parent.name,1);
				}

				GameQuizManager.instance.GoSuccess();
				contadorDeAcertos = 0;
			}
		}else{

			//mando par analytics
			var eventData = new Dictionary<string, object>();
			eventData.Add("Dragged", itselfname);
			eventData.Add("Into", col.GetComponent<BoxCollider2D> ().name);
			eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);
			
			Analytics.CustomEvent(this.transform.parent.parent.name + " Fail", eventData);


			GameQuizManager.instance.GoFail();
			contadorDeAcertos = 0;
		}
	} 
}
