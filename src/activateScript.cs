/*
 * Hides the object named key at start, and clicking this object reveals it.
 */
using UnityEngine;

public class activateScript : MonoBehaviour
{
	private GameObject key;

	void Awake ()
	{
		key = GameObject.Find ("key");
	}

	void Start () 
	{
		key.SetActive (false);
	}

	void OnMouseDown ()
	{
		key.SetActive (true);
	}
}
