/*
 * Clicking this object loads the livingRoom scene by its name.
 */
using UnityEngine;

public class goBackToLivingRoomScript : MonoBehaviour 
{
	void OnMouseDown ()
	{
		Application.LoadLevel ("livingRoom");
	}
}
