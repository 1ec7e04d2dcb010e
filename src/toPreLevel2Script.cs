/*
 * While key is active, a click waits two seconds, then loads preLevel2.
 */
using UnityEngine;
using System.Collections;

public class toPreLevel2Script : MonoBehaviour
{
	private GameObject key;
	
	void Awake ()
	{
		key = GameObject.Find("key");
	}

	IEnumerator OnMouseDown() 
	{
		if (key.activeSelf)
		{
			yield return new WaitForSeconds(2f);
			Application.LoadLevel("preLevel2");
		}
	}
}
