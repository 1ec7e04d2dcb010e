using UnityEngine;

public class CupboardHighlight : MonoBehaviour 
{
	// Color.Color to record the objects starting color
	Color startColor;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	void OnMouseEnter()
	{
		// Highlighting stays off until the menu is clicked; the static flag persists across
		// scenes.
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
		// Uses the same flag as enter, so startColor is always set before being restored.
		if (EnlargeMenuScript.menuClicked)
		{
			// Set the object back to its orginal color
			GetComponent<SpriteRenderer>().color = startColor;
		}
	}
}
