/*
 * Clicking this object loads the endScene scene by its name.
 */
using UnityEngine;

public class toEndScene : MonoBehaviour {

	void OnMouseDown () {
		Application.LoadLevel ("endScene");
	}
}
