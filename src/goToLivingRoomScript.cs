/*
 * Clicking this object moves the player to the livingRoom scene.
 */
using UnityEngine;

public class goToLivingRoomScript : MonoBehaviour
{
	void OnMouseDown ()
	{
		Application.LoadLevel ("livingRoom");
	}
}
