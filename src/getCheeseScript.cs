/*
 * Hides cheese1 at start and shows it on click, which getKeyScript then checks.
 */
using UnityEngine;

public class getCheeseScript : MonoBehaviour
{
	private GameObject cheese;

	void Awake ()
	{
		cheese = GameObject.Find ("cheese1");
	}

	// Use this for initialization
	void Start () 
	{
		cheese.SetActive(false);
	}

	void OnMouseDown ()
	{
		cheese.SetActive(true);
	}
}
