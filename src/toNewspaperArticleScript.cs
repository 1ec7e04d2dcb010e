/*
 * Clicking this object loads the newspaperArticleScene scene by its name.
 */
using UnityEngine;

public class toNewspaperArticleScript : MonoBehaviour 
{
	void OnMouseDown ()
	{
		Application.LoadLevel ("newspaperArticleScene");
	}
}
