/*
 * While the object named key is active, a click waits two seconds, then loads preLevel3.
 */
using UnityEngine;
using System.Collections;

public class toPreLevel3Script : MonoBehaviour
{
	private GameObject kitchenKey;

	/// <summary>
	/// Found in Awake because GameObject.Find cannot locate inactive objects.
	/// </summary>
	void Awake ()
	{
		kitchenKey = GameObject.Find("key");
	}

	IEnumerator OnMouseDown() 
	{
		if (kitchenKey.activeSelf)
		{
			yield return new WaitForSeconds(2f);
			Application.LoadLevel("preLevel3");
		}



	}

}
