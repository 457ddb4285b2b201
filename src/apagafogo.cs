/*
 * Click target counted in a static shared counter. Each click triggers apaga. Clicks 10, 20 and 30
 * fire the second animator's stages, and the 30th click schedules success one second later. Start
 * also schedules a fail at 25 seconds.
 */
using UnityEngine;

public class apagafogo : MonoBehaviour {
	private Animator meuAnimator;
	private Animator meuAnimator1;
	public GameObject animacao;
	public GameObject animacao1;
	private static int contador = 0;

	// Use this for initialization
	void Start () {
		meuAnimator = animacao.GetComponent<Animator> ();
		meuAnimator1 = animacao1.GetComponent<Animator> ();
		Invoke ("gofail", 25);
	}

	public void OnMouseDown()
	{
		contador++;
		Debug.Log ("kk");
		meuAnimator.SetTrigger ("apaga");
		if (contador == 10) {
			meuAnimator1.SetTrigger ("dispara");
		}
		if (contador == 20) {
			meuAnimator1.SetTrigger ("dispara1");
		}
		if (contador == 30) {
			meuAnimator1.SetTrigger ("dispara2");
			Invoke ("gosuccess", 1);

		}
	}

	void gosuccess(){
		GameQuizManager.instance.GoSuccess ();
		contador = 0;
		Destroy (this.gameObject);
	}

	void gofail(){
		GameQuizManager.instance.GoFail ();
		contador = 0;
	}

	
	
}
