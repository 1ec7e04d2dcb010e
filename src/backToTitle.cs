/*
 * Waits five seconds after the scene starts, then loads startScene by name.
 */
using UnityEngine;
using System.Collections;

public class backToTitle : MonoBehaviour 
{

	// Use this for initialization
	IEnumerator Start () 
	{
		yield return new WaitForSeconds (5);
		Application.LoadLevel ("startScene");
	}
}
