/*
 * Hides puzzlePiece2 at start, then clicking reveals it and sets a static flag.
 */
using UnityEngine;

public class findCornerPieceScript : MonoBehaviour 
{
	private GameObject cornerPiece;
	public static bool cornerPieceFound = false;

	/// <summary>
	/// The lookup runs in Awake because Start hides the piece, and GameObject.Find skips inactive
	/// objects.
	/// </summary>
	void Awake ()
	{
		cornerPiece = GameObject.Find("puzzlePiece2");
	}
	
	void Start ()
	{
		cornerPiece.SetActive(false);
	}

	void OnMouseDown ()
	{
		cornerPieceFound = true;
		cornerPiece.SetActive(true);
	}
}
