using UnityEngine;

public class HighlightMouseHoleScript : MonoBehaviour 
{
	// Color.Color to record the objects starting color
	Color startColor;
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	void OnMouseEnter()
	{
		// No highlight until the menu is clicked, matching the other kitchen objects.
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
		// Same condition as on enter, so only a saved colour is restored.
		if (EnlargeMenuScript.menuClicked)
		{
			// Set the object back to its orginal color
			GetComponent<SpriteRenderer>().color = startColor;
		}
		
	}
}
