// The start: it does the engine's part and no more. For each level loaded it makes the objects a scene would
// hold, with the real scripts on them; it passes on a player's clicks and hovers, lets time run through
// Time.Advance, and prints what the scripts make happen to the objects.
using System;
using System.Collections.Generic;
using UnityEngine;

static class Program
{
	// What the player does: "click", "hover" or "leave" an object, then wait the seconds given, if any;
	// "load" is the example itself loading a level again, to reach the second ending.
	static readonly string[] play =
	{
		"click startButton", "click nextPage",
		"hover picture", "leave picture", "click picture", "click back", "hover wardrobe", "leave wardrobe",
		"click door", "click wardrobe", "click door 2", "click nextPage",
		"hover cupboard", "click menu", "click back", "hover cupboard", "leave cupboard", "hover mouseHole", "leave mouseHole",
		"hover stove", "leave stove", "click stove", "click mouseHole", "click cupboard", "click mouseHole", "wait 10",
		"click door 2", "click nextPage",
		"click puzzle", "click back", "click bookShelf", "click sofa", "click puzzle", "click back", "click sofa", "click plant",
		"click puzzle", "click back", "click bookShelf", "click book", "click nextPage", "click newspaper", "click nextPage",
		"click ending", "wait 5", "load preEnd", "click loop", "wait 5", "wait 2", "wait 15",
	};

	static readonly List<GameObject> objects = new List<GameObject> ();
	static readonly Dictionary<GameObject, (bool shown, Color color, bool playing)> seen = new Dictionary<GameObject, (bool, Color, bool)> ();
	static string level;

	static int Main ()
	{
		Application.LoadLevel ("startScene");
		Report ();
		foreach (string step in play)
		{
			Console.WriteLine ("> " + step);
			string[] word = step.Split (' ');
			if (word[0] == "load")
			{
				Application.LoadLevel (word[1]);
			}
			else if (word[0] != "wait")
			{
				GameObject.Find (word[1]).SendMessage (word[0] == "click" ? "OnMouseDown" : word[0] == "hover" ? "OnMouseEnter" : "OnMouseExit");
			}
			if (int.TryParse (word[^1], out int seconds))
			{
				Time.Advance (seconds);
			}
			if (!Report ())
			{
				Console.WriteLine ("  nothing happens");
			}
		}
		return Application.loadedLevelName == "startScene" ? 0 : 1;
	}

	// Prints what changed on the level's objects, and the next level when one was loaded; false when nothing did.
	static bool Report ()
	{
		bool any = false;
		foreach (GameObject o in objects)
		{
			var now = Look (o);
			if (now.shown != seen[o].shown)
			{
				any = Say (o.name + (now.shown ? " appears" : " disappears"));
			}
			if (!now.color.Equals (seen[o].color))
			{
				any = Say (o.name + (now.color.Equals (Color.yellow) ? " turns yellow" : " turns back to its colour"));
			}
			if (now.playing && !seen[o].playing)
			{
				any = Say (o.name + " plays its sound");
			}
		}
		if (Application.loadedLevelName != level)
		{
			level = Application.loadedLevelName;
			any = Say ("level \"" + level + "\" is loaded");
			objects.Clear ();
			Build (level);
			Time.Advance (0);
		}
		seen.Clear ();
		objects.ForEach (o => seen[o] = Look (o));
		return any;
	}

	static bool Say (string line)
	{
		Console.WriteLine ("  " + line);
		return true;
	}

	static (bool shown, Color color, bool playing) Look (GameObject o)
	{
		return (o.activeSelf, o.GetComponent<SpriteRenderer> ()?.color ?? default, o.GetComponent<AudioSource> ()?.isPlaying ?? false);
	}

	// Every object the player can click is a sprite.
	static GameObject Make<T> (string name) where T : Component, new ()
	{
		GameObject o = new GameObject (name);
		objects.Add (o);
		o.AddComponent<SpriteRenderer> ();
		o.AddComponent<T> ();
		return o;
	}

	static void Plain (params string[] names)
	{
		Array.ForEach (names, name => objects.Add (new GameObject (name)));
	}

	// The objects a scene of that level would hold, each script where its name and the level it loads say.
	static void Build (string level)
	{
		switch (level)
		{
		case "startScene":
			Make<toPreLevel1> ("startButton");
			break;
		case "preLevel1":
			Make<toBedroomLevel> ("nextPage");
			break;
		case "Bedroom":
			Plain ("key");
			Make<enlargeItemScript> ("picture").AddComponent<highlightScript> ();
			Make<wardrobeHighlight> ("wardrobe").AddComponent<activateScript> ();
			GameObject door = Make<creakingDoorScript> ("door");
			door.AddComponent<toPreLevel2Script> ();
			door.AddComponent<AudioSource> ();
			break;
		case "blownUpPicture":
			Make<goBackScript> ("back");
			break;
		case "preLevel2":
			Make<toKitchenScript> ("nextPage");
			break;
		case "Kitchen":
			Plain ("bread", "cheese1", "key", "ghostTalk");
			Make<EnlargeMenuScript> ("menu");
			Make<CupboardHighlight> ("cupboard").AddComponent<getCheeseScript> ();
			Make<highlightStoveScript> ("stove").AddComponent<getBreadScript> ();
			Make<HighlightMouseHoleScript> ("mouseHole").AddComponent<getKeyScript> ();
			Make<toPreLevel3Script> ("door");
			break;
		case "blownUpMenu":
			Make<goBackToKitchenScript> ("back");
			break;
		case "preLevel3":
			Make<goToLivingRoomScript> ("nextPage");
			break;
		case "livingRoom":
			Plain ("puzzlePiece1", "puzzlePiece2");
			Make<findMiddlePieceScript> ("sofa");
			Make<findCornerPieceScript> ("plant");
			Make<twoMissingPiecesScript> ("puzzle");
			Make<enlargeBookShelfScript> ("bookShelf");
			break;
		case "missingTwoPiecesPuzzle":
		case "cornerPieceMissing":
		case "missingMiddlePiece":
		case "finishedPuzzleScene":
			Make<goBackToLivingRoomScript> ("back");
			break;
		case "enlargedBookShelf":
			Make<goToPreLevel4Script> ("book");
			break;
		case "preLevel4":
			Make<toMomNote> ("nextPage");
			break;
		case "mom'sLetter":
			Make<toNewspaperArticleScript> ("newspaper");
			break;
		case "newspaperArticleScene":
			Make<toPreEnding> ("nextPage");
			break;
		case "preEnd":
			Make<toEndScene> ("ending");
			Make<loopBackScript> ("loop");
			break;
		case "endScene":
			Make<backToTitle> ("timer");
			break;
		case "loopToBeginScene":
			Make<toPre2ndEndScene> ("timer");
			break;
		case "pre2ndEndGame":
			Make<to2ndEndSceneScript> ("timer");
			break;
		case "2ndEndScene":
			Make<backToTitleScreenScript> ("timer");
			break;
		}
	}
}
