using UnityEngine;

public class highlightScript : MonoBehaviour 
{
	
	public string objectName;

	// Color.Color to record the objects starting color
	Color startColor;
	
	void OnMouseEnter()
	{
		// Record the starting color
		startColor = GetComponent<SpriteRenderer>().color;

		// Set the object to yellow when the mouse hovers over it
		GetComponent<SpriteRenderer>().color = Color.yellow;

	}
	
	/// <summary>
	/// Exit restores the colour saved by the matching enter; this highlight has no flag.
	/// </summary>
	void OnMouseExit()
	{

		// Set the object back to its orginal color
		GetComponent<SpriteRenderer>().color = startColor;
	}
}
