/*
 * Hides bread at start and shows it on click, which getKeyScript then checks.
 */
using UnityEngine;

public class getBreadScript : MonoBehaviour {

	private GameObject bread;

	void Awake ()
	{
		bread = GameObject.Find ("bread");
	}

	// Use this for initialization
	void Start () 
	{
		bread.SetActive(false);
	}

	void OnMouseDown ()
	{
		bread.SetActive(true);
	}



}
