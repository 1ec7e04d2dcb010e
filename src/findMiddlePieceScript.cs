/*
 * Hides puzzlePiece1 at start, then clicking reveals it and sets a static flag.
 */
using UnityEngine;

public class findMiddlePieceScript : MonoBehaviour
{
	private GameObject middlePiece;
	public static bool middlePieceFound = false;

	/// <summary>
	/// The lookup runs in Awake because Start hides the piece, and GameObject.Find skips inactive
	/// objects.
	/// </summary>
	void Awake ()
	{
		middlePiece = GameObject.Find("puzzlePiece1");
	}
	
	void Start ()
	{
		middlePiece.SetActive(false);
	}

	void OnMouseDown ()
	{
		middlePieceFound = true;
		middlePiece.SetActive(true);
	}
}
