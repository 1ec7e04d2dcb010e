/*
 * Two seconds after this scene starts, this loads 2ndEndScene.
 */
using UnityEngine;
using System.Collections;

public class to2ndEndSceneScript : MonoBehaviour 
{
	IEnumerator Start ()
	{
		yield return new WaitForSeconds (2f);
		Application.LoadLevel("2ndEndScene");
	}
}
