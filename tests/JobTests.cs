/*
 * Exercises the game's scene scripts without a real scene: each test builds bare objects, adds one
 * script, advances time, sends mouse messages by name, then checks object activity, sprite colour,
 * audio or the loaded level name. Puzzle and menu scripts keep progress in static flags that
 * outlive any one object, so every test starts by resetting them. Tests that expect no level
 * change compare against "test", the level every test starts in. Many tests then hand that shared
 * state from one script to the next, so call order inside a test matters.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Drives the real scripts as the host does: makes the objects, lets frames run, passes on clicks and hovers.
public class JobTests
{
	static readonly Color White = new Color (1f, 1f, 1f, 1f);

	/// <summary>
	/// xUnit builds a new instance for each test, so this constructor runs before every test and
	/// resets the level and all static flags to their starting values.
	/// </summary>
	public JobTests ()
	{
		Application.LoadLevel ("test");
		EnlargeMenuScript.menuClicked = false;
		enlargeItemScript.pictureClicked = false;
		findCornerPieceScript.cornerPieceFound = false;
		findMiddlePieceScript.middlePieceFound = false;
		twoMissingPiecesScript.puzzleFinished = false;
	}

	static GameObject Make<T> (string name) where T : Component, new ()
	{
		GameObject gameObject = new GameObject (name);
		gameObject.AddComponent<T> ();
		return gameObject;
	}

	// Clicks a new object that carries T and returns the level loaded then.
	static string Click<T> () where T : Component, new ()
	{
		GameObject clicked = Make<T> ("clicked");
		// Advancing by zero runs a frame, so the new component is set up before any mouse message
		// reaches it.
		Time.Advance (0);
		clicked.SendMessage ("OnMouseDown");
		return Application.loadedLevelName;
	}

	// Hovers over a new white sprite that carries T: its colour under the mouse, then after the mouse leaves.
	static (Color over, Color after) Hover<T> () where T : Component, new ()
	{
		GameObject hovered = Make<T> ("hovered");
		// The sprite starts white, so an unchanged colour shows up as White in the returned pair.
		SpriteRenderer sprite = hovered.AddComponent<SpriteRenderer> ();
		Time.Advance (0);
		hovered.SendMessage ("OnMouseEnter");
		Color over = sprite.color;
		hovered.SendMessage ("OnMouseExit");
		return (over, sprite.color);
	}

	// The level stays for one second less than given, then that level is loaded.
	static void AssertLoadsIn (int seconds, string level)
	{
		// For example, with 2 seconds the level is still "test" after 1 second and becomes the
		// target after 1 more.
		Time.Advance (seconds - 1);
		Assert.Equal ("test", Application.loadedLevelName);
		Time.Advance (1);
		Assert.Equal (level, Application.loadedLevelName);
	}

	static void AssertLoadsAfter<T> (int seconds, string level) where T : Component, new ()
	{
		// Reloading "test" is needed because the previous timed call left another level loaded.
		Application.LoadLevel ("test");
		Make<T> ("timed");
		Time.Advance (0);
		AssertLoadsIn (seconds, level);
	}

	[Fact]
	public void TitleStartsTheGame ()
	{
		Assert.Equal ("preLevel1", Click<toPreLevel1> ());
	}

	[Fact]
	public void DoorsLeadBetweenRooms ()
	{
		Assert.Equal ("Bedroom", Click<toBedroomLevel> ());
		Assert.Equal ("Bedroom", Click<goBackScript> ());
		Assert.Equal ("Kitchen", Click<toKitchenScript> ());
		Assert.Equal ("Kitchen", Click<goBackToKitchenScript> ());
		Assert.Equal ("livingRoom", Click<goToLivingRoomScript> ());
		Assert.Equal ("livingRoom", Click<goBackToLivingRoomScript> ());
		Assert.Equal ("preLevel4", Click<goToPreLevel4Script> ());
	}

	[Fact]
	public void StoryPagesOpen ()
	{
		Assert.Equal ("mom'sLetter", Click<toMomNote> ());
		Assert.Equal ("newspaperArticleScene", Click<toNewspaperArticleScript> ());
	}

	[Fact]
	public void HoverTurnsYellowAndBack ()
	{
		Assert.Equal ((Color.yellow, White), Hover<highlightScript> ());
	}

	[Fact]
	public void WardrobeHighlightsOnlyAfterThePicture ()
	{
		Assert.Equal ((White, White), Hover<wardrobeHighlight> ());
		Assert.Equal ("blownUpPicture", Click<enlargeItemScript> ());
		Assert.Equal ((Color.yellow, White), Hover<wardrobeHighlight> ());
	}

	[Fact]
	public void BedroomDoorOpensOnlyWithTheKey ()
	{
		GameObject key = new GameObject ("key");
		GameObject wardrobe = Make<activateScript> ("wardrobe");
		// The audio source sits on the same object as the creak script so the test can see whether
		// clicking plays it.
		GameObject door = Make<creakingDoorScript> ("door");
		door.AddComponent<toPreLevel2Script> ();
		AudioSource creak = door.AddComponent<AudioSource> ();
		Time.Advance (0);
		Assert.False (key.activeSelf);
		door.SendMessage ("OnMouseDown");
		// Three seconds is longer than the two-second delay used once the key is found, so the
		// door must stay shut for good without the key.
		Time.Advance (3);
		Assert.False (creak.isPlaying);
		Assert.Equal ("test", Application.loadedLevelName);

		wardrobe.SendMessage ("OnMouseDown");
		Assert.True (key.activeSelf);
		door.SendMessage ("OnMouseDown");
		Assert.True (creak.isPlaying);
		AssertLoadsIn (2, "preLevel2");
	}

	[Fact]
	public void KitchenHighlightsOnlyAfterTheMenu ()
	{
		Assert.Equal ((White, White), Hover<CupboardHighlight> ());
		Assert.Equal ((White, White), Hover<HighlightMouseHoleScript> ());
		Assert.Equal ((White, White), Hover<highlightStoveScript> ());
		Assert.Equal ("blownUpMenu", Click<EnlargeMenuScript> ());
		Assert.Equal ((Color.yellow, White), Hover<CupboardHighlight> ());
		Assert.Equal ((Color.yellow, White), Hover<HighlightMouseHoleScript> ());
		Assert.Equal ((Color.yellow, White), Hover<highlightStoveScript> ());
	}

	[Fact]
	public void BreadAndCheeseBuyTheKitchenKey ()
	{
		// Only these names link the objects to the scripts, so the exact spellings, such as
		// "cheese1" and "ghostTalk", matter.
		GameObject bread = new GameObject ("bread"), cheese = new GameObject ("cheese1");
		GameObject key = new GameObject ("key"), ghost = new GameObject ("ghostTalk");
		GameObject stove = Make<getBreadScript> ("stove"), cupboard = Make<getCheeseScript> ("cupboard");
		GameObject mouseHole = Make<getKeyScript> ("mouseHole"), door = Make<toPreLevel3Script> ("door");
		Time.Advance (0);
		Assert.False (bread.activeSelf || cheese.activeSelf || key.activeSelf || ghost.activeSelf);
		stove.SendMessage ("OnMouseDown");
		// The mouse hole is clicked with bread only, so the key and ghost must stay hidden and the
		// door must not load a level.
		mouseHole.SendMessage ("OnMouseDown");
		door.SendMessage ("OnMouseDown");
		Time.Advance (2);
		Assert.True (bread.activeSelf);
		Assert.False (key.activeSelf || ghost.activeSelf);
		Assert.Equal ("test", Application.loadedLevelName);

		cupboard.SendMessage ("OnMouseDown");
		Assert.True (cheese.activeSelf);
		mouseHole.SendMessage ("OnMouseDown");
		// With both foods held, the mouse hole takes them and shows the key and the ghost.
		Assert.False (bread.activeSelf || cheese.activeSelf);
		Assert.True (key.activeSelf && ghost.activeSelf);
		// The ghost stays visible through 9 seconds and hides at the tenth.
		Time.Advance (9);
		Assert.True (ghost.activeSelf);
		Time.Advance (1);
		Assert.False (ghost.activeSelf);
		door.SendMessage ("OnMouseDown");
		AssertLoadsIn (2, "preLevel3");
	}

	[Fact]
	public void PuzzleNeedsBothPiecesToOpenTheBookShelf ()
	{
		// The bookshelf does nothing until the puzzle is finished.
		Assert.Equal ("test", Click<enlargeBookShelfScript> ());
		Assert.Equal ("missingTwoPiecesPuzzle", Click<twoMissingPiecesScript> ());
		GameObject middlePiece = new GameObject ("puzzlePiece1"), cornerPiece = new GameObject ("puzzlePiece2");
		GameObject sofa = Make<findMiddlePieceScript> ("sofa"), plant = Make<findCornerPieceScript> ("plant");
		Time.Advance (0);
		Assert.False (middlePiece.activeSelf || cornerPiece.activeSelf);
		sofa.SendMessage ("OnMouseDown");
		Assert.True (middlePiece.activeSelf && findMiddlePieceScript.middlePieceFound);
		// The puzzle scene chosen depends on the flags: no pieces gives "missingTwoPiecesPuzzle",
		// only the middle piece gives "cornerPieceMissing", and both give "finishedPuzzleScene".
		Assert.Equal ("cornerPieceMissing", Click<twoMissingPiecesScript> ());
		plant.SendMessage ("OnMouseDown");
		Assert.True (cornerPiece.activeSelf && findCornerPieceScript.cornerPieceFound);
		Assert.Equal ("finishedPuzzleScene", Click<twoMissingPiecesScript> ());
		Assert.True (twoMissingPiecesScript.puzzleFinished);
		// Finishing the puzzle clears both piece flags and sets puzzleFinished.
		Assert.False (findCornerPieceScript.cornerPieceFound || findMiddlePieceScript.middlePieceFound);
		Assert.Equal ("enlargedBookShelf", Click<enlargeBookShelfScript> ());
		// Once the flags are cleared, finding only the corner piece again leads to
		// "missingMiddlePiece".
		plant.SendMessage ("OnMouseDown");
		Assert.Equal ("missingMiddlePiece", Click<twoMissingPiecesScript> ());
	}

	[Fact]
	public void EndingsClearTheFlags ()
	{
		// Every flag is set first so the test can show that the pre-ending click clears all three.
		twoMissingPiecesScript.puzzleFinished = findCornerPieceScript.cornerPieceFound = findMiddlePieceScript.middlePieceFound = true;
		Assert.Equal ("preEnd", Click<toPreEnding> ());
		Assert.False (twoMissingPiecesScript.puzzleFinished || findCornerPieceScript.cornerPieceFound || findMiddlePieceScript.middlePieceFound);
		Assert.Equal ("endScene", Click<toEndScene> ());
		Assert.Equal ("loopToBeginScene", Click<loopBackScript> ());
	}

	[Fact]
	public void TimedScenesMoveOnByThemselves ()
	{
		// Each timed script waits a fixed time before its next level: 5, 15, 5 and 2 seconds.
		AssertLoadsAfter<backToTitle> (5, "startScene");
		AssertLoadsAfter<backToTitleScreenScript> (15, "startScene");
		AssertLoadsAfter<toPre2ndEndScene> (5, "pre2ndEndGame");
		AssertLoadsAfter<to2ndEndSceneScript> (2, "2ndEndScene");
	}
}
