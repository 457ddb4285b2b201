/*
 * Checks the four digit Texts against an answer that depends on the current language: 8,0,0,0 in
 * Portugues and 9,0,0,0 in English. A match calls GoSuccess and anything else calls GoFail.
 */
using UnityEngine;
using UnityEngine.Analytics;
using Lean.Localization;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Interativa25DBZConfere : MonoBehaviour {
	public Text numero1;
	public Text numero2;
	public Text numero3;
	public Text numero4;


	
	public void conferebt()
	{	print ("level 1");
		// Any language other than these two makes the check do nothing.
		if (LeanLocalization.CurrentLanguage == "Portugues") {
			
			if (numero1.text == "8" && numero2.text == "0" && numero3.text == "0" && numero4.text == "0") {

				GameQuizManager.instance.GoSuccess ();
			} else {							
	
				GameQuizManager.instance.GoFail ();
			}
		} else if (LeanLocalization.CurrentLanguage == "English") {
			print ("level 2 eng");
			if (numero1.text == "9" && numero2.text == "0" && numero3.text == "0" && numero4.text == "0") {
			
				GameQuizManager.instance.GoSuccess ();
			} else {

				GameQuizManager.instance.GoFail ();

			}
		}
	}
}
