/*
 * Clicking this object loads the mom'sLetter scene by its name.
 */
using UnityEngine;

public class toMomNote : MonoBehaviour 
{
	void OnMouseDown ()
	{
		Application.LoadLevel ("mom'sLetter");
	}
}
