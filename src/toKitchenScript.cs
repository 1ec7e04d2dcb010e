/*
 * Clicking this object moves the player to the Kitchen scene.
 */
using UnityEngine;

public class toKitchenScript : MonoBehaviour 
{
	void OnMouseDown ()
	{
		Application.LoadLevel ("Kitchen");
	}

}
