/*
 * Counts up or down by one per call, starting at 0, and shows the value in the Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class Interativa25DBZ : MonoBehaviour {

	public Text textoParaEditar;
	int numeroAtual;
	
	public void editaNumber(bool sobe)
	{
		if (sobe) {

			numeroAtual++;
		} else {
			numeroAtual--;
		}
	
		textoParaEditar.text = numeroAtual.ToString();
	}
}
