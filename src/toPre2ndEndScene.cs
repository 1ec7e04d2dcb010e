/*
 * Five seconds after this scene starts, this loads pre2ndEndGame.
 */
using UnityEngine;
using System.Collections;

public class toPre2ndEndScene : MonoBehaviour 
{
	IEnumerator Start ()
	{
		yield return new WaitForSeconds (5);
		Application.LoadLevel ("pre2ndEndGame");
	}
}
