using UnityEngine;

/// <summary>
/// Keeps the object under the pointer while it is dragged.
/// </summary>
public class DragAndDrop : MonoBehaviour {
	public void OnDrag() {

		// Bind the position of the object to the position of mouse or touch
		gameObject.transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10f));
	}
}
