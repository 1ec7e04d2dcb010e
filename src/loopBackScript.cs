/*
 * Clicking this object loads the loopToBeginScene scene by its name.
 */
using UnityEngine;

public class loopBackScript : MonoBehaviour {

	void OnMouseDown ()
	{
		Application.LoadLevel ("loopToBeginScene");
	}

}
