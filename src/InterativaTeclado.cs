/*
 * On-screen keyboard answer. insereTecla appends each key to the Text and apaga removes the last
 * character. confere compares the whole text with the keyword for the current language, after
 * upper-casing the keyword. A match sends a one-time success event and advances. A mismatch
 * reports the attempt and the expected answer, then fails.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;
using System.Collections.Generic;
using Lean.Localization;
using UnityEngine.SceneManagement;

public class InterativaTeclado : MonoBehaviour {
   
	public Text meuTexto;
	public string palavraChave;
	public string palavraChaveEnglish;

	public void insereTecla(string tecla)
	{
		meuTexto.text += tecla;
	}

	public void confere()
	{

		// Languages other than Portugues and English make confere do nothing.
		if (LeanLocalization.CurrentLanguage == "Portugues") {			
			// Only the keyword is upper-cased, so the typed text must already be in capitals: keys
			// "C","A","T" match a keyword "cat", but "c","a","t" do not.
			if (meuTexto.text == palavraChave.ToUpper ()) {

				if(PlayerPrefs.GetInt (gameObject.name, 0) < 1){
				var eventData = new Dictionary<string, object>();
				eventData.Add("Fails to go", GameQuizManager.instance.failNumber);

				Analytics.CustomEvent(gameObject.name + " success", eventData);

				PlayerPrefs.SetInt(gameObject.name,1);
			}

				GameQuizManager.instance.GoSuccess ();
			} else {
			
				var eventData = new Dictionary<string, object>();
				eventData.Add("Answer attempted", meuTexto.text);
				eventData.Add("Correct answer", palavraChave);
				eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);
			
				Analytics.CustomEvent(gameObject.name + " Fail", eventData);


				GameQuizManager.instance.GoFail ();
			}
		} else if (LeanLocalization.CurrentLanguage == "English") {

			if (meuTexto.text == palavraChaveEnglish.ToUpper ()) {

				if(PlayerPrefs.GetInt (gameObject.name, 0) < 1){
					var eventData = new Dictionary<string, object>();
					eventData.Add("Fails to go", GameQuizManager.instance.failNumber);

					Analytics.CustomEvent(gameObject.name + " success", eventData);

					PlayerPrefs.SetInt(gameObject.name,1);
				}

				GameQuizManager.instance.GoSuccess ();
			} else {

				var eventData = new Dictionary<string, object>();
				eventData.Add("Answer attempted", meuTexto.text);
				eventData.Add("Correct answer", palavraChaveEnglish);
				eventData.Add("Fail number", GameQuizManager.instance.failNumber + 1);
			
				Analytics.CustomEvent(gameObject.name + " Fail", eventData);


				GameQuizManager.instance.GoFail ();
			}
		}
	}
	
	public void apaga()
	{
		// The length check keeps Substring from being called with a length of -1 on empty text.
		if(meuTexto.text.Length > 0){
			meuTexto.text = meuTexto.text.Substring (0, meuTexto.text.Length - 1);
		}
	}
}
