/*
 * Fifteen seconds after the scene starts, this returns to startScene.
 */
using UnityEngine;
using System.Collections;

public class backToTitleScreenScript : MonoBehaviour 
{
	IEnumerator Start ()
	{
		yield return new WaitForSeconds (15f);
		Application.LoadLevel("startScene");
	}
}
