using UnityEngine;

public class highlightStoveScript : MonoBehaviour
{
	// Color.Color to record the objects starting color
	Color startColor;
	
	void OnMouseEnter()
	{
		// Hover works only after the menu flag is set; the colour is saved for exit.
		if (EnlargeMenuScript.menuClicked)
		{
			// Record the starting color
			startColor = GetComponent<SpriteRenderer>().color;
			
			// Set the object to yellow when the mouse hovers over it
			GetComponent<SpriteRenderer>().color = Color.yellow;
		}
	}
	
	void OnMouseExit()
	{
		// Restores only under the same flag, so startColor was saved on enter.
		if (EnlargeMenuScript.menuClicked)
		{
			// Set the object back to its orginal color
			GetComponent<SpriteRenderer>().color = startColor;
		}
	}
}
