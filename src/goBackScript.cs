/*
 * Clicking this object sends the player back to the Bedroom scene.
 */
using UnityEngine;

public class goBackScript : MonoBehaviour 
{
	void OnMouseDown ()
	{
		Application.LoadLevel ("Bedroom");
	}
}
