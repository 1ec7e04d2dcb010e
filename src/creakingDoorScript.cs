/*
 * Plays this object's attached AudioSource when clicked, but only while the object named key is
 * active.
 */
using UnityEngine;

public class creakingDoorScript : MonoBehaviour 
{
	private AudioClip creakingDoor;
	private AudioSource source;
	private GameObject key;

	void Awake ()
	{
		key = GameObject.Find("key");
		source = GetComponent<AudioSource>();
	}

	void OnMouseDown ()
	{
		if (key.activeSelf)
		{
			source.Play();
		}
	}
}
