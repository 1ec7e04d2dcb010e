/*
 * Clears all three static puzzle flags, which keep their values across scene loads, then loads
 * preEnd.
 */
using UnityEngine;

public class toPreEnding : MonoBehaviour 
{

	void OnMouseDown ()
	{
		twoMissingPiecesScript.puzzleFinished = false;
		findCornerPieceScript.cornerPieceFound = false;
		findMiddlePieceScript.middlePieceFound = false;
		Application.LoadLevel ("preEnd");
	}
}
