/*
 * Sends a click to one of four scenes, chosen by which of the two puzzle pieces have been found.
 */
using UnityEngine;

public class twoMissingPiecesScript : MonoBehaviour 
{
	/// <summary>
	/// Static, so it keeps its value across scene loads, and enlargeBookShelfScript reads it.
	/// </summary>
	public static bool puzzleFinished = false;

	void OnMouseDown ()
	{
		// The four conditions cover each combination exactly once, so only one scene loads.
		if ( !findCornerPieceScript.cornerPieceFound && !findMiddlePieceScript.middlePieceFound )
		{
			Application.LoadLevel("missingTwoPiecesPuzzle");
		}

		if ( !findCornerPieceScript.cornerPieceFound && findMiddlePieceScript.middlePieceFound )
		{
			Application.LoadLevel("cornerPieceMissing");
		}
		
		if ( findCornerPieceScript.cornerPieceFound && !findMiddlePieceScript.middlePieceFound )
		{
			Application.LoadLevel("missingMiddlePiece");
		}
		
		// For example, with corner true and middle true, this marks the puzzle done and resets
		// both piece flags.
		if ( findCornerPieceScript.cornerPieceFound && findMiddlePieceScript.middlePieceFound )
		{
			puzzleFinished = true;
			findCornerPieceScript.cornerPieceFound = false;
			findMiddlePieceScript.middlePieceFound = false;
			Application.LoadLevel ("finishedPuzzleScene");
		}
	}
}
