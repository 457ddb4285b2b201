/*
 * While the pointer hovers, each frame shifts a static x by velocidade and places the character at
 * that x, with y at -55, in its parent's space. Both buttons share that x.
 */
using UnityEngine;

public class MoveIronManDireita : MonoBehaviour {
	public GameObject ironMan;
	public GameObject botao; 
	public int velocidade;

	static int novoX = 0;
	
	void Start()
	{
		novoX = 0;
	}
	
	void OnMouseOver()
	{
		if (botao.name == "btright") {	
			novoX += velocidade;
			ironMan.transform.position = ironMan.transform.parent.TransformPoint (novoX, -55f, 0);
		} else if (botao.name == "btleft") {
			novoX-= velocidade;
			ironMan.transform.position = ironMan.transform.parent.TransformPoint (novoX, -55f, 0);	
		} 
	}
}
