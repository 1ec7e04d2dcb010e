/*
 * Once cheese1 and bread are both visible, a click hides them, reveals the key and shows ghostTalk
 * for ten seconds.
 */
using UnityEngine;
using System.Collections;

public class getKeyScript : MonoBehaviour 
{
	private GameObject cheese;
	private GameObject bread;
	private GameObject kitchenKey;
	private GameObject ghostVoice;

	/// <summary>
	/// All lookups run in Awake because GameObject.Find skips inactive objects.
	/// </summary>
	void Awake ()
	{
		cheese = GameObject.Find ("cheese1");
		bread = GameObject.Find ("bread");
		kitchenKey = GameObject.Find ("key");
		ghostVoice = GameObject.Find ("ghostTalk");
	}

	void Start ()
	{
		kitchenKey.SetActive (false);
		ghostVoice.SetActive (false);
	}

	/// <summary>
	/// Unity runs this as a coroutine, so the ten-second wait does not stall the game.
	/// </summary>
	IEnumerator OnMouseDown ()
	{
		if (cheese.activeSelf && bread.activeSelf)
		{
			cheese.SetActive(false);
			bread.SetActive(false);
			kitchenKey.SetActive(true);
			ghostVoice.SetActive(true);
			yield return new WaitForSeconds(10f);
			ghostVoice.SetActive(false);
		}



	}



}
