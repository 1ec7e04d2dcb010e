/*
 * Clicking sets menuClicked, which turns on hover highlighting elsewhere, then loads blownUpMenu.
 */
using UnityEngine;

public class EnlargeMenuScript : MonoBehaviour 
{
	public static bool menuClicked = false;
	
	void OnMouseDown ()
	{
		menuClicked = true;
		Application.LoadLevel ("blownUpMenu");
	}
}
