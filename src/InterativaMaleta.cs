/*
 * Four-slot code entry in which each slot has its own input method and expected string. The static
 * contador lets only the next slot in line accept input. A wrong entry in any slot fails and
 * returns to the first slot. A correct last slot succeeds and also returns to the first slot.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Analytics;

public class InterativaMaleta : MonoBehaviour {
   
	public Text meuTexto;
	public string palavraChave;
	static int contador = 0;
	public Text meuTexto1;
	public Text meuTexto2;
	public Text meuTexto3;
	public string palavraChave1;
	public string palavraChave2;
	public string palavraChave3;



	public void insereTecla(string tecla)
	{
		 

		// The count moves on to 1, and a wrong first key sets it back to 0.
		if (contador == 0) {
			contador = 1;
			meuTexto.text = tecla;
			if(meuTexto.text != palavraChave)
			{
				GameQuizManager.instance.GoFail ();
				contador = 0;
			}
		}
	}

	public void insereTecla1(string tecla1)
	{
		 
		if (contador == 1) {	
			contador = 2;
			meuTexto1.text = tecla1;
			if(meuTexto1.text != palavraChave1)
			{
				GameQuizManager.instance.GoFail ();
				contador = 0;
			}
		}
	}

	public void insereTecla2(string tecla2)
	{
		 
		if (contador == 2) {
			contador = 3;
			meuTexto2.text = tecla2;
			if(meuTexto2.text != palavraChave2)
			{
				GameQuizManager.instance.GoFail ();
				contador = 0;
			}
		}
	}

	public void insereTecla3(string tecla3)
	{
		// The last slot never advances the count; either branch ends the sequence by resetting it
		// to 0.
		if(contador == 3){
			meuTexto3.text = tecla3;
			if(meuTexto3.text != palavraChave3)
			{
				GameQuizManager.instance.GoFail ();
				contador = 0;
			}else if(meuTexto3.text == palavraChave3){
				GameQuizManager.instance.GoSuccess ();
				contador = 0;
			}
		}
	}
}
