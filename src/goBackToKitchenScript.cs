/*
 * Clicking this object loads the Kitchen scene by its name.
 */
using UnityEngine;

public class goBackToKitchenScript : MonoBehaviour 
{

	void OnMouseDown ()
	{
		Application.LoadLevel ("Kitchen");
	}
}
