/*
 * Clicking this object moves the player to the Bedroom scene.
 */
using UnityEngine;

public class toBedroomLevel : MonoBehaviour 
{
	void OnMouseDown ()
	{
		Application.LoadLevel ("Bedroom");
	}

	
}
