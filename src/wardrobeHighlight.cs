using UnityEngine;

public class wardrobeHighlight : MonoBehaviour
{
	
	public string objectName;
	
	// Color.Color to record the objects starting color
	Color startColor;
	
	// Use this for initialization
	void Start () 
	{

	}
	
	void OnMouseEnter()
	{
		// Hover colouring starts only after the picture has been clicked in any scene.
		if (enlargeItemScript.pictureClicked)
		{
			// Record the starting color
			startColor = GetComponent<SpriteRenderer>().color;
			
			// Set the object to yellow when the mouse hovers over it
			GetComponent<SpriteRenderer>().color = Color.yellow;
		}
	}
	
	void OnMouseExit()
	{
		
		// Checks the same flag as enter so a restore always follows a saved colour.
		if (enlargeItemScript.pictureClicked)
		{
			// Set the object back to its orginal color
			GetComponent<SpriteRenderer>().color = startColor;
		}
	}
}
