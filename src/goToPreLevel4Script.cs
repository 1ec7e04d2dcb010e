/*
 * Clicking this object loads the preLevel4 scene by its name.
 */
using UnityEngine;

public class goToPreLevel4Script : MonoBehaviour {

	void OnMouseDown ()
	{
		Application.LoadLevel ("preLevel4");
	}
}
