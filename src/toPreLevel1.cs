/*
 * Clicking this object loads the preLevel1 scene by its name.
 */
using UnityEngine;

public class toPreLevel1 : MonoBehaviour {

	void OnMouseDown ()
	{
		Application.LoadLevel ("preLevel1");
	}
}
