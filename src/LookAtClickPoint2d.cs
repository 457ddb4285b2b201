/*
 * Drags the player with the mouse. A press records the mouse's world point and the player's
 * position. While the button is held, the player is placed at its start position plus the mouse's
 * movement since the press.
 */
using UnityEngine;

public class LookAtClickPoint2d : MonoBehaviour {

	public GameObject player;

	bool dragging = false;

	Vector3 mouseStartPos;
	Vector3 playerStartPos;

	void Update () {
		if( Input.GetMouseButtonDown(0) ){
			dragging = true;

			mouseStartPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));

			playerStartPos = player.transform.position;
		}
		else if( Input.GetMouseButtonUp(0) ){
			dragging = false;
		}

		if( dragging ){
			Vector3 mouseCurrentPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
			Vector3 delta = mouseCurrentPos - mouseStartPos;

			player.transform.position = playerStartPos + delta;
		}
	}
}
