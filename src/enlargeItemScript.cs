/*
 * Clicking sets pictureClicked, which enables wardrobe highlighting, then loads blownUpPicture.
 */
using UnityEngine;

public class enlargeItemScript : MonoBehaviour
{
	public static bool pictureClicked = false;

	void OnMouseDown ()
	{
		pictureClicked = true;
		Application.LoadLevel ("blownUpPicture");
	}
}
