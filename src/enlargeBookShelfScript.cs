/*
 * Clicking opens enlargedBookShelf, but only after the puzzle is finished.
 */
using UnityEngine;

public class enlargeBookShelfScript : MonoBehaviour 
{

	void OnMouseDown ()
	{
		if (twoMissingPiecesScript.puzzleFinished)
		{
			Application.LoadLevel ("enlargedBookShelf");
		}

	}
}
