/*
 * Plays scripted cutscenes built from timed sprite panels, then sends the player on to the next
 * scene. Awake builds one flat list of panel entries covering every cutscene and caches the child
 * dialog and transaction boxes. Start reads the cutscene id from the shared GameData object, sizes
 * a slot array from the matching entries and starts one coroutine per entry. Each coroutine waits
 * its spawn delay, then instantiates, tweens, parents, times and sounds its panel; the entry
 * flagged as the end calls EndCutscene, which writes the next step into GameData and loads a
 * scene. Cutscene 13 instead opens an unlock prompt whose purchase result arrives through
 * EventsManager events.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Lives on an object with children named dialogBox and transactionBox. Awake looks them up by
/// those names, and Transform.Find returns null for a missing child, so renaming one makes the
/// following .gameObject access throw a NullReferenceException.
/// </summary>
public class CutsceneController : MonoBehaviour {
	/// <summary>
	/// Found by the Game Data tag in Start. EndCutscene writes the next cutscene id, world and
	/// level here before loading a scene, and the next controller's Start reads the id back. The
	/// chain of cutscenes therefore depends on this object still existing after the load.
	/// </summary>
	public GameData gameData;

	/// <summary>
	/// Template for static panels, loaded from Resources in Awake. SpawnPanel sets a sprite on this
	/// template and then clones it, so the template keeps whichever sprite was set last.
	/// </summary>
	public GameObject objPanel;
	/// <summary>
	/// Template for animated panels. SpawnPanel starts the entry's clip on the template before
	/// cloning it.
	/// </summary>
	public GameObject objAnimatedPanel;
	/// <summary>
	/// Spawned panels, indexed by cutscenePanelNum. Start allocates panelAmt slots, so every panel
	/// number used by the current cutscene must stay below that count or SpawnPanel throws an index
	/// exception.
	/// </summary>
	public GameObject[] objPanels;
	/// <summary>
	/// Holds the panel spawned from the entry flagged isRoot. Non-root panels that spawn afterwards
	/// are parented to it and follow its tween. It stays unset in cutscenes that have no root
	/// entry.
	/// </summary>
	public GameObject objPanelRoot;
	/// <summary>
	/// The unlock prompt. Start hides it and ShowDialogBox reveals it; the yes and no handlers hide
	/// it again.
	/// </summary>
	public GameObject objDialogBox;
	public GameObject dialogButtonYes;
	public GameObject dialogButtonNo;
	public GameObject dialogText;
	/// <summary>
	/// Set when the prompt opens. It stops a second isDialogBox entry from reopening the prompt,
	/// and it makes EndCutscene for cutscene 13 move on instead of showing the prompt again.
	/// </summary>
	public bool dialogBoxShown = false;

	/// <summary>
	/// Purchase status box. OnButtonDialogYes opens it with a processing message, and the
	/// transaction events replace that message and reveal the okay button.
	/// </summary>
	public GameObject transactionBox;
	public GameObject transactionText;
	public GameObject transactionOkay;
	
	/// <summary>
	/// Copied from GameData in Start. It selects which entries play and which branch EndCutscene
	/// takes. The ids defined in InitializeCutsceneDetails are 11 to 14, 21 to 23, 31 and 32.
	/// </summary>
	public int cutsceneId;
	/// <summary>
	/// Number of entries whose cutsceneNum equals cutsceneId, counted by CountPanelAmount. It is
	/// used only to size objPanels.
	/// </summary>
	public int panelAmt;
	
	/// <summary>
	/// Every entry of every cutscene, built once in Awake. Entries of one cutscene are told apart
	/// from the others only by cutsceneNum, and their list order only sets the order in which Start
	/// launches their coroutines.
	/// </summary>
	public List<CutsceneDetails> cutsceneDetails;
	/// <summary>
	/// One timed panel: which sprite, where and how large, when it appears, moves and disappears,
	/// which sound it plays, and which control-flow role it has. Because it is a struct, each
	/// SpawnPanel coroutine gets its own copy.
	/// </summary>
	public struct CutsceneDetails
	{
		/// <summary>
		/// Cutscene id this entry belongs to; compared against cutsceneId in Start and
		/// CountPanelAmount.
		/// </summary>
		public int cutsceneNum;
		/// <summary>
		/// Slot in objPanels. Each cutscene's block in InitializeCutsceneDetails restarts it at 0.
		/// </summary>
		public int cutscenePanelNum;
		
		/// <summary>
		/// Sprite name looked up in the static template's collection. When isAnimated is set, it is
		/// the clip name played on the animated template instead.
		/// </summary>
		public string cutsceneSprite;
		
		/// <summary>
		/// World position at which the panel is instantiated.
		/// </summary>
		public Vector3 cutscenePanelStartVector;
		/// <summary>
		/// Target for the MoveTo tween. The constructor makes it equal to the start position, so
		/// the panel only moves if an initializer overrides it.
		/// </summary>
		public Vector3 cutscenePanelEndVector;
		
		/// <summary>
		/// Applied as localScale after the panel is parented. The roots here have scale 1, so it
		/// also equals the world scale. A negative x component mirrors the sprite horizontally.
		/// </summary>
		public Vector3 cutscenePanelStartScale;
		/// <summary>
		/// Target for the ScaleTo tween; defaults to the start scale.
		/// </summary>
		public Vector3 cutscenePanelEndScale;
		
		/// <summary>
		/// Duration in seconds of both the move and scale tweens.
		/// </summary>
		public float cutsceneAnimationTime;
		/// <summary>
		/// Seconds from Start until the panel is instantiated. Every entry of a cutscene counts
		/// from that same moment, not from the previous entry.
		/// </summary>
		public float cutsceneSpawnDelay;
		/// <summary>
		/// Seconds after spawning before the tweens begin. The root entries use it to hold the
		/// background still first, e.g. 6 s in cutscene 11.
		/// </summary>
		public float cutsceneAnimationDelay;
		
		/// <summary>
		/// Lifetime in seconds, after which the panel is destroyed; 0 keeps it until the scene
		/// changes. For the isEnd entry it is also how long to wait before calling EndCutscene.
		/// </summary>
		public float cutscenePanelDuration;
		
		/// <summary>
		/// Sound key passed to AudioController.Play when the panel spawns; string.Empty means no
		/// sound.
		/// </summary>
		public string cutsceneAudio;
		
		/// <summary>
		/// Chooses the animated template and plays cutsceneSprite as a clip, instead of setting a
		/// sprite id on the static template.
		/// </summary>
		public bool isAnimated;
		/// <summary>
		/// Marks the panel that becomes objPanelRoot.
		/// </summary>
		public bool isRoot;
		/// <summary>
		/// Marks the entry whose coroutine ends the cutscene once its spawn delay plus its duration
		/// have passed.
		/// </summary>
		public bool isEnd;
		/// <summary>
		/// Marks the entry that opens the unlock prompt when it spawns.
		/// </summary>
		public bool isDialogBox;
		
		/// <summary>
		/// Copies the start position and scale into the end fields, so an entry with no explicit
		/// end values neither moves nor rescales. Every timing is zeroed, so by default a panel
		/// spawns at once and lives until the scene changes. Callers set the remaining fields
		/// through object initializers, which run after this constructor.
		/// </summary>
		public CutsceneDetails(int num, int panelNum, string sprite, Vector3 panelStartVector, Vector3 panelScale)
		{
			this.cutsceneNum = num;
			this.cutscenePanelNum = panelNum;
			this.cutsceneSprite = sprite;
			
			this.cutscenePanelStartVector = panelStartVector;
			this.cutscenePanelEndVector = this.cutscenePanelStartVector;
			
			this.cutscenePanelStartScale = panelScale;
			this.cutscenePanelEndScale = this.cutscenePanelStartScale;
			
			this.cutsceneAnimationTime = 0;
			this.cutsceneSpawnDelay = 0;
			this.cutsceneAnimationDelay = 0;
			
			this.cutscenePanelDuration = 0;
			
			// SpawnPanel tests for string.Empty, not null. A null here would pass that test and
			// reach AudioController.Play.
			this.cutsceneAudio = string.Empty;
			
			this.isAnimated = false;
			this.isRoot = false;
			this.isEnd = false;
			this.isDialogBox = false;
		}
	}

	/// <summary>
	/// Runs before any Start. It fills the template references, the cached UI children and the
	/// entry list, so Start can hide the boxes and read cutsceneDetails straight away.
	/// </summary>
	void Awake() {
		// The as cast yields null if the resource is missing or is not a GameObject; SpawnPanel
		// would then fail the first time it uses the template.
		objPanel = Resources.Load("Cutscene/cutscenePanel") as GameObject;
		objAnimatedPanel = Resources.Load("Cutscene/cutsceneAnimatedPanel") as GameObject;
		// Transform.Find by a plain name searches only direct children, so dialogBox and
		// transactionBox must sit directly under this object. Their buttons and TextMesh must sit
		// directly under them.
		objDialogBox = transform.Find("dialogBox").gameObject;
		dialogButtonYes = objDialogBox.transform.Find("dialogButtonYes").gameObject;
		dialogButtonNo = objDialogBox.transform.Find("dialogButtonNo").gameObject;
		dialogText = objDialogBox.transform.Find("TextMesh").gameObject;
		transactionBox = transform.Find("transactionBox").gameObject;
		transactionText = transactionBox.transform.Find("TextMesh").gameObject;
		transactionOkay = transactionBox.transform.Find("dialogButtonOkay").gameObject;

		// Built here rather than in Start, so the list exists before Start counts and spawns from
		// it.
		InitializeCutsceneDetails();
	}

	/// <summary>
	/// Subscribes to the purchase result events only while enabled. OnDisable removes the same two
	/// handlers, so a controller that is disabled or destroyed by a scene load stops receiving
	/// results.
	/// </summary>
	void OnEnable() {
		EventsManager.onTransactionSuccessfulE += OnTransactionSuccessful;
		EventsManager.onTransactionFailedE += OnTransactionFailed;
	}

	void OnDisable() {
		EventsManager.onTransactionSuccessfulE -= OnTransactionSuccessful;
		EventsManager.onTransactionFailedE -= OnTransactionFailed;
	}

	/// <summary>
	/// Order matters here. cutsceneId must be read before CountPanelAmount filters on it, and
	/// objPanels must be allocated before any SpawnPanel coroutine resumes and stores into it.
	/// </summary>
	void Start () {
		// Throws if no object carries the Game Data tag or if that object lacks a GameData
		// component.
		gameData = GameObject.FindGameObjectWithTag("Game Data").GetComponent<GameData>();
		cutsceneId = gameData.cutsceneId;

		// Both boxes start hidden; ShowDialogBox and OnButtonDialogYes reveal them.
		objDialogBox.SetActiveRecursively(false);
		transactionBox.SetActiveRecursively(false);

		CountPanelAmount();
		
		// Sized by entry count, not by the highest panel number; see CountPanelAmount for why the
		// numbers fit.
		objPanels = new GameObject[panelAmt];
		
		// Each matching entry gets its own coroutine, started in list order. Each one runs up to
		// its first yield, the spawn delay, and then resumes independently, so panels appear
		// according to their own delays, not their list order.
		foreach (CutsceneDetails detail in cutsceneDetails)
		{
			if (detail.cutsceneNum == cutsceneId)
			{
				StartCoroutine(SpawnPanel(detail));
			}
		}
	}

	/// <summary>
	/// Records a skip with analytics and then takes the same exit as a finished cutscene. For
	/// cutscene 13 that exit reaches ShowDialogBox if the prompt has not been shown yet.
	/// </summary>
	void OnButtonSkip()
	{
		EventsManager.AnalyticsCheckCutsceneSkipped();
		EndCutscene();
	}

	/// <summary>
	/// Maps the finished cutscene id to the next step. Ids 11, 21 and 31 load Gameplay. Ids 12, 14,
	/// 22 and 23 chain to another cutscene by writing its id into GameData and reloading the
	/// Cutscene scene. Id 13 goes through the unlock prompt. Every other id, including 32, loads
	/// LevelSelect.
	/// </summary>
	void EndCutscene()
	{
		if (cutsceneId == 11 || cutsceneId == 21 || cutsceneId == 31)
		{
			Application.LoadLevel("Gameplay");
		}
		else if (cutsceneId == 12)
		{
			// The same scene is reloaded with a new id; the new controller's Start reads 13 from
			// GameData and plays that cutscene.
			gameData.cutsceneId = 13;
			Application.LoadLevel("Cutscene");
		}
		else if (cutsceneId == 13)
		{
			// The first call opens the prompt, or jumps to 14 if world 2 is already unlocked. A
			// later call, such as a skip while the prompt is open, applies the same unlock test
			// and goes to 14 or LevelSelect.
			if (!dialogBoxShown)
			{
				ShowDialogBox ();
			}
			else
			{
				if (gameData.unlockedWorlds.Contains(2))
				{
					gameData.cutsceneId = 14;
					Application.LoadLevel("Cutscene");
				}
				else
				{
					// World 2 is still locked after the prompt was shown, so the cutscene chain
					// stops here.
					Application.LoadLevel("LevelSelect");
				}
			}
		}
		else if (cutsceneId == 14)
		{
			// Moves the game into world 2: the world, level 31 and intro cutscene 21 are set
			// before the reload, and cutscene 21 then leads to Gameplay.
			gameData.currentWorld = 2;
			gameData.currentLevel = 31;
			gameData.cutsceneId = 21;
			Application.LoadLevel("Cutscene");
		}
		else if (cutsceneId == 22)
		{
			gameData.cutsceneId = 23;
			Application.LoadLevel("Cutscene");
		}
		else if (cutsceneId == 23)
		{
			// Same hand-off for world 3, with level 61 and intro cutscene 31, which also leads to
			// Gameplay.
			gameData.currentWorld = 3;
			gameData.currentLevel = 61;
			gameData.cutsceneId = 31;
			Application.LoadLevel("Cutscene");
		}
		else
		{
			Application.LoadLevel("LevelSelect");
		}
	}

	#region InApp
	/// <summary>
	/// Replaces the prompt with the transaction box, shows the processing message with the okay
	/// button hidden, and starts purchase 1. The result arrives later through
	/// OnTransactionSuccessful or OnTransactionFailed.
	/// </summary>
	void OnButtonDialogYes()
	{
		Debug.Log("Yes");
		objDialogBox.SetActiveRecursively(false);
		transactionBox.SetActiveRecursively(true);
		
		// The localized strings contain a literal backslash followed by n, which Replace turns
		// into a real newline. Commit applies the changed text to the tk2d text mesh.
		transactionText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockProcessing").Replace("\\n", "\n");
		transactionText.GetComponent<tk2dTextMesh>().Commit();
		// Stays hidden until one of the transaction handlers shows it.
		transactionOkay.SetActiveRecursively(false);
		InAppManager.Instance.TryPurchase(1);
	}
	
	/// <summary>
	/// Leaves the cutscene chain for LevelSelect without starting a purchase.
	/// </summary>
	void OnButtonDialogNo()
	{
		Debug.Log("No");
		objDialogBox.SetActiveRecursively(false);
		Application.LoadLevel("LevelSelect");
	}
	
	/// <summary>
	/// Acts only when the product enum equals DeveloperUnlock; for any other product the box keeps
	/// the processing message. It adds worlds 2 and 3, each only if missing so the list gets no
	/// duplicates, then saves, logs analytics and shows the success message with the okay button.
	/// </summary>
	void OnTransactionSuccessful(string productID, int productEnum)
	{
		if (productEnum == (int)EventsManager.productEnum.DeveloperUnlock)
		{
			if (!gameData.unlockedWorlds.Contains(2))
			{
				gameData.unlockedWorlds.Add(2);
			}
			
			if (!gameData.unlockedWorlds.Contains(3))
			{
				gameData.unlockedWorlds.Add(3);
			}
			
			// Saves once, after both worlds have been added, so the saved data holds the whole
			// unlock.
			EventsManager.DataSaveData();
			EventsManager.AnalyticsBusPassBought();
			
			transactionText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockSuccess").Replace("\\n", "\n");
			transactionText.GetComponent<tk2dTextMesh>().Commit();
			transactionOkay.SetActiveRecursively(true);
		}
	}
	
	/// <summary>
	/// Ignores the message argument and shows a fixed localized failure text. Revealing the okay
	/// button lets OnButtonDialogOkay route onward; with world 2 still locked, that route leads to
	/// SplashScreen.
	/// </summary>
	void OnTransactionFailed(string message)
	{
		transactionText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockFailed").Replace("\\n", "\n");
		transactionText.GetComponent<tk2dTextMesh>().Commit();
		transactionOkay.SetActiveRecursively(true);
	}
	
	/// <summary>
	/// Decides only by the unlock state. With world 2 unlocked, for example after a successful
	/// purchase, the chain continues to cutscene 14; otherwise it loads SplashScreen.
	/// </summary>
	void OnButtonDialogOkay()
	{
		transactionBox.SetActiveRecursively(false);
		if (gameData.unlockedWorlds.Contains(2))
		{
			gameData.cutsceneId = 14;
			Application.LoadLevel("Cutscene");
		}
		else
		{
			Application.LoadLevel("SplashScreen");
		}
	}
	#endregion

	/// <summary>
	/// Plays one entry. After the spawn delay it clones the right template at the start position,
	/// opens the prompt if flagged, queues the move and scale tweens, and sets the root or attaches
	/// to it. It then schedules destruction, applies the start scale and plays the sound. The isEnd
	/// entry finally waits its duration and ends the cutscene.
	/// </summary>
	IEnumerator SpawnPanel(CutsceneDetails details)
	{
		// Read before the yield. It is the slot this clone is stored in and read back from for the
		// rest of the coroutine.
		int panelNum = details.cutscenePanelNum;

		// The delay counts from the moment Start launched this coroutine. An entry with 2.5 s
		// appears 2.5 s into the cutscene, not 2.5 s after the previous entry.
		yield return new WaitForSeconds(details.cutsceneSpawnDelay);
		
		// The template is configured and cloned with no yield in between, so no other panel
		// coroutine can change its sprite before this clone is made.
		if (details.isAnimated)
		{
			objAnimatedPanel.GetComponent<tk2dAnimatedSprite>().Play(details.cutsceneSprite);
		}
		else
		{
			// Resolves the sprite by name within the template's own collection, so every static
			// sprite name in the data must exist in that collection.
			objPanel.GetComponent<tk2dSprite>().spriteId = objPanel.GetComponent<tk2dSprite>().Collection.GetSpriteIdByName(details.cutsceneSprite);
		}
		
		if (details.isAnimated)
		{
			// Stored by panel number. If two entries of one cutscene share a number, the later
			// clone replaces the earlier reference in the slot, but the earlier panel stays in the
			// scene.
			objPanels[panelNum] = Instantiate(objAnimatedPanel, details.cutscenePanelStartVector, Quaternion.Euler(0, 0, 0)) as GameObject;
		}
		else
		{
			objPanels[panelNum] = Instantiate(objPanel, details.cutscenePanelStartVector, Quaternion.Euler(0, 0, 0)) as GameObject;
		}

		// Needs both conditions: the entry carries the flag and the prompt is not already open.
		// When world 2 is already unlocked, ShowDialogBox reloads the scene instead of showing the
		// prompt.
		if (details.isDialogBox && !dialogBoxShown)
		{
			ShowDialogBox ();
		}
		
		// With the default end values, the target equals the start, so nothing visibly moves.
		// Cutscene 11's root, for example, waits 6 s and then moves from x 0 to x -120 over 1 s.
		// Every panel parented to it moves along, so the background copy placed at x 50 ends at x
		// -70.
		iTween.MoveTo(objPanels[panelNum], iTween.Hash(
		"position", details.cutscenePanelEndVector,
		"time", details.cutsceneAnimationTime,
		"delay", details.cutsceneAnimationDelay, 
		"easetype", "linear"
		));
		
		// Uses the same time and delay as the move, so position and scale change together.
		iTween.ScaleTo(objPanels[panelNum], iTween.Hash(
		"scale", details.cutscenePanelEndScale,
		"time", details.cutsceneAnimationTime,
		"delay", details.cutsceneAnimationDelay,
		"easetype", "linear"
		));
		
		// Only the root entry sets objPanelRoot, so any panel spawning before the root exists
		// stays unparented. Root entries have no spawn delay and come first in their blocks.
		if (details.isRoot)
		{
			objPanelRoot = objPanels[panelNum];
		}
		else
		{
			if (objPanelRoot != null)
			{
				// Assigning transform.parent keeps the panel's world position, so it appears where
				// the entry says and from then on follows the root's motion.
				objPanels[panelNum].transform.parent = objPanelRoot.transform;
			}
		}
		
		// A zero duration schedules nothing, so backgrounds and other untimed panels remain until
		// the scene changes. Flipbook effects come from back-to-back lifetimes: in cutscene 11,
		// eat1 and eat2 alternate at 0, 0.25 … 1.75 s, each living 0.25 s.
		if (details.cutscenePanelDuration > 0)
		{
			Destroy(objPanels[panelNum], details.cutscenePanelDuration);
		}

		// Set after parenting, so it is the scale relative to the root; with the roots' scale of 1
		// it equals the world scale.
		objPanels[panelNum].transform.localScale = details.cutscenePanelStartScale;
		
		// Entries built only by the constructor hold string.Empty here and play no sound.
		if (details.cutsceneAudio != string.Empty)
		{
			AudioController.Play(details.cutsceneAudio);
		}
		
		// Only an isEnd entry ends the cutscene, and its spawn delay plus its duration gives the
		// cutscene's length. Cutscene 11 ends at 10.15 + 0.1 = 10.25 s; cutscene 14, whose end
		// entry has duration 0, ends at 7 s. Cutscene 13 has no such entry.
		if (details.isEnd)
		{
			yield return new WaitForSeconds(details.cutscenePanelDuration);
			// Records completion here; a skip records its own event in OnButtonSkip before
			// reaching the same EndCutscene.
			EventsManager.AnalyticsCheckCutsceneFinished();
			Debug.Log("End");
			EndCutscene();
		}
	}
	
	/// <summary>
	/// Opens the prompt only while world 2 is locked, and sets dialogBoxShown so the prompt cannot
	/// open twice.
	/// </summary>
	void ShowDialogBox()
	{
		if (!gameData.unlockedWorlds.Contains(2))
		{
			objDialogBox.SetActiveRecursively(true);
			dialogBoxShown = true;
			
			dialogText.GetComponent<tk2dTextMesh>().text = Localization.instance.Get("unlockNotification").Replace("\\n", "\n");
			dialogText.GetComponent<tk2dTextMesh>().Commit();
		}
		else
		{
			// Already unlocked: skips the prompt and reloads the Cutscene scene with id 14, the
			// same step OnButtonDialogOkay takes after a successful purchase.
			gameData.cutsceneId = 14;
			Application.LoadLevel("Cutscene");
		}
	}

	/// <summary>
	/// Counts entries, not distinct panel numbers. Each cutscene's numbers start at 0 and rise by
	/// at most one per entry, so the highest number stays below this count. For example, cutscene
	/// 13 has 8 entries numbered 0 to 7.
	/// </summary>
	void CountPanelAmount()
	{
		panelAmt = 0;
		
		foreach (CutsceneDetails detail in cutsceneDetails)
		{
			if (detail.cutsceneNum == cutsceneId)
			{
				panelAmt++;
			}
		}
	}

	/// <summary>
	/// Declares every cutscene as data. In each region panelNum restarts at 0 and advances by one
	/// per entry, giving slots 0, 1, 2 and so on. z separates layers: backgrounds sit at 20, most
	/// figures at 0 and the bus at -10. Hop sequences share one rhythm: a jump1 frame lasting 0.3
	/// s, then jump2 frames 0.1 s apart, each alive 0.1 s.
	/// </summary>
	void InitializeCutsceneDetails()
	{
		cutsceneDetails = new List<CutsceneDetails>();
		// Shared slot counter, reset for each cutscene.
		int panelNum = 0;
		
		#region Cutscene 1.1
		// Root of cutscene 11. It spawns at once at scale 1, waits 6 s, then slides to x -120 over
		// 1 s, carrying every non-root panel spawned before or during the slide.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			cutscenePanelEndVector = new Vector3(-120f, 0, 0),
			cutsceneAnimationTime = 1f,
			cutsceneAnimationDelay = 6f,
			
			isRoot = true,
		});
		panelNum++;
		
		// Second copy of the background, at scale 225 and z 20. It has no timing fields, so it
		// appears at 0 s, is parented to the root and lasts the whole cutscene.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_bg",new Vector3(50, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;
		
		// From here to the next shock panel, eat1 and eat2 alternate every 0.25 s at the same
		// spot, each destroyed after 0.25 s, forming a 2 s two-frame loop. Only the first frame
		// plays the sound.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutscenePanelDuration = 0.25f,
			cutsceneAudio = "Sound_Nom",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat2",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.25f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.5f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat2",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.75f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.0f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat2",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.25f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.5f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_eat2",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.75f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		// Shock frame from 2 s to 4 s, spawning together with the bamboo panel.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_shock1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2f,
			cutscenePanelDuration = 2f,
		});
		panelNum++;
		
		// Grumble frames alternate every 0.25 s from 3 s to 5.75 s, twelve panels in all, each
		// lasting 0.25 s so the loop has no gaps.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble1",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 0.25f,
			cutsceneAudio = "Sound_Grumble",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble2",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3.25f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble1",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3.5f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble2",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3.75f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble1",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.0f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble2",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.25f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble1",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.5f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble2",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.75f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble1",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.0f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble2",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.25f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble1",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.5f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_grumble2",new Vector3(-40, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.75f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		// Spawns at 2 s and slides 25 units down, from y -30 to -55, over 0.5 s. It is destroyed
		// at 2.5 s, the moment bamboo2 appears at that end position.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_bamboo1",new Vector3(-15, -30, -1), new Vector3(150f, 150f, 1f))
		{
			cutscenePanelEndVector = new Vector3(-15, -55, -1),
			cutsceneAnimationTime = 0.5f,
			cutsceneSpawnDelay = 2f,
			cutscenePanelDuration = 0.5f,
		});
		panelNum++;
		
		// No duration, so bamboo2 stays until the scene changes.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_bamboo2",new Vector3(-15, -55, -1), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2.5f,
		});
		panelNum++;
		
		// Thought bubble at scale 200 from 4 s to 7 s, alongside the toilet frames.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_thought_toilet",new Vector3(40, 20, 0), new Vector3(200f, 200f, 1f))
		{
			cutsceneSpawnDelay = 4f,
			cutscenePanelDuration = 3f,
		});
		panelNum++;
		
		// Toilet frames alternate every 0.25 s from 4 s. The last one, spawned at 5.25 s, holds
		// for 2 s until 7.25 s.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_toilet1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.0f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_toilet2",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.25f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_toilet1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.5f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_toilet2",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.75f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_toilet1",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.0f,
			cutscenePanelDuration = 0.25f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_toilet2",new Vector3(0, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.25f,
			cutscenePanelDuration = 2f,
		});
		panelNum++;
		
		// The -150 x scale mirrors this shock frame. It appears at 7.25 s, exactly when the last
		// toilet frame is destroyed (5.25 + 2).
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_shock1",new Vector3(-100, -20, 0), new Vector3(-150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 7.25f,
			cutscenePanelDuration = 1f,
		});
		panelNum++;
		
		// Hopping starts at 8.25 s with a 0.5 s jump1. Each hop's first jump2 plays the bounce
		// sound.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump1",new Vector3(-100, -20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.25f,
			cutscenePanelDuration = 0.5f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(-80, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.75f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(-50, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.85f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(-20, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.95f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump1",new Vector3(-0, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.05f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(20, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.35f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(50, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.45f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(80, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.55f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump1",new Vector3(100, -45, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.65f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(120, 5, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.95f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(150, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.05f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		// Last hop and the isEnd entry. It spawns at 10.15 s and waits its 0.1 s duration, so
		// EndCutscene runs at 10.25 s and sends cutscene 11 to Gameplay.
		cutsceneDetails.Add(new CutsceneDetails(11, panelNum, "cutscene_1_1_jump2",new Vector3(180, 5, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.15f,
			cutscenePanelDuration = 0.1f,
			
			isEnd = true,
		});
		panelNum++;
		#endregion
		
		#region Cutscene 1.2
		// Resetting here makes this cutscene's slots start at 0, matching the array Start sizes
		// for this cutscene alone.
		panelNum = 0;
		// Same pattern as 1.1 with a longer slide: the root moves to x -160 after 6 s, so the
		// background copy at x 80 ends at x -80.
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_2_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			cutscenePanelEndVector = new Vector3(-160f, 0, 0),
			cutsceneAnimationTime = 1f,
			cutsceneAnimationDelay = 6f,
			
			isRoot = true,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_2_bg",new Vector3(80, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-160, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.5f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-140, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.6f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump1",new Vector3(-130, -50, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.7f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-120, -10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.0f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-100, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-80, -10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump1",new Vector3(-60, -60, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.3f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		// A run of reaction frames at the same spot: shock2 with a gasp from 1.6 s to 3 s, shock1
		// with disappointment from 3 s to 4 s, then a mirrored shock1 held from 4 s to 8 s.
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_2_shock2",new Vector3(-60, -60, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.6f,
			cutscenePanelDuration = 1.4f,
			cutsceneAudio = "Sound_Gasp",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_shock1",new Vector3(-60, -60, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 1f,
			cutsceneAudio = "Sound_Disappointment",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_shock1",new Vector3(-60, -60, 0), new Vector3(-150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4f,
			cutscenePanelDuration = 4f,
		});
		panelNum++;
		
		// Exclamation bubble from 5 s to 7 s, while the mirrored frame is still showing.
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_2_thought_exclamation",new Vector3(-20, 0, 0), new Vector3(200f, 200f, 1f))
		{
			cutsceneSpawnDelay = 5f,
			cutscenePanelDuration = 2f,
		});
		panelNum++;
		
		// Hopping resumes at 8 s, just as the mirrored frame disappears and after the 6 s to 7 s
		// root slide has moved everything left.
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-150, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.0f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-120, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-100, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump1",new Vector3(-80, -50, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.3f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-50, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.6f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-30, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.7f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(-10, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.8f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(20, -50, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 8.9f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		// A second jump2 frame at the same point (20, -50) keeps the figure visible from 9.2 s to
		// 10 s, overlapping the next hop that starts at 9.9 s.
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(20, -50, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.2f,
			cutscenePanelDuration = 0.8f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(60, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 9.9f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(80, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.0f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(100, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;

		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump1",new Vector3(130, -50, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.2f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(160, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.3f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(180, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.4f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		// End entry: spawns at 10.5 s with a 1 s duration, so cutscene 12 ends at 11.5 s and
		// chains to 13.
		cutsceneDetails.Add(new CutsceneDetails(12, panelNum, "cutscene_1_1_jump2",new Vector3(210, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 10.5f,
			cutscenePanelDuration = 1f,

			isEnd = true,
		});
		panelNum++;
		#endregion
		
		#region Cutscene 1.3
		panelNum = 0;
		// Cutscene 13's root has no end position or timings, so it never moves and serves only as
		// the parent.
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_3_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			isRoot = true,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_3_bg",new Vector3(0, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_1_jump2",new Vector3(-200, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.0f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_1_jump2",new Vector3(-170, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_1_jump2",new Vector3(-140, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_1_jump1",new Vector3(-120, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.3f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		// Mirrored shock with no duration; it stays on screen while the prompt is open.
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_1_shock1",new Vector3(-120, -30, 0), new Vector3(-150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.6f,
		});
		panelNum++;

		// Carries isDialogBox instead of isEnd. At 3 s it spawns another background copy at scale
		// 1 and opens the prompt, and no entry in this block ends the cutscene.
		cutsceneDetails.Add(new CutsceneDetails(13, panelNum, "cutscene_1_3_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			cutsceneSpawnDelay = 3f,

			isDialogBox = true,

		});
		#endregion

		#region Cutscene 1.4
		panelNum = 0;
		// Cutscene 14 is reached from the prompt, from ShowDialogBox or from EndCutscene for 13.
		// Its root stays still.
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_3_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			isRoot = true,
		});
		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_3_bg",new Vector3(0, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;

		// Mirrored back2 frame from 0 s to 1 s, before hopping starts at 1 s.
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_4_back2",new Vector3(-120, -30, 0), new Vector3(-150f, 150f, 1f))
		{
			cutscenePanelDuration = 1f,
		});
		panelNum++;

		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump1",new Vector3(-120, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump2",new Vector3(-110, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.3f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump2",new Vector3(-90, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.4f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump2",new Vector3(-70, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.5f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump1",new Vector3(-60, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.6f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump2",new Vector3(-50, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.9f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump2",new Vector3(-30, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump2",new Vector3(-10, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_jump2",new Vector3(-0, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2.2f,
			cutscenePanelDuration = 0.3f,
		});
		// Shock frame from 2.5 s to 5 s, still showing when the bus arrives at 4 s.
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_1_shock1",new Vector3(0, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2.5f,
			cutscenePanelDuration = 2.5f,
		});
		panelNum++;
		
		// The bus arrives from x -300 to 0 over 1 s starting at 4 s. It is destroyed at 6 s, when
		// the next entry spawns at x 0 and drives off to x 300.
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_4_bus",new Vector3(-300, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(0, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 4f,
			cutscenePanelDuration = 2f,
			cutsceneAudio = "Sound_Bus",
		});
		panelNum++;
		
		// No duration, so this bus remains at x 300 until the scene changes.
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_4_bus",new Vector3(0, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(300, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 6f,
			cutsceneAudio = "Sound_Bus",
		});
		panelNum++;
		
		// End entry with duration 0: EndCutscene runs at 7 s and moves the game into world 2 with
		// cutscene 21.
		cutsceneDetails.Add(new CutsceneDetails(14, panelNum, "cutscene_1_3_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			cutsceneSpawnDelay = 7f,

			isEnd = true,
		});
		#endregion
		
		// Placed before the region. Cutscenes 2.1 and 3.1 have no root entry, so unless
		// objPanelRoot is already set their panels stay unparented and nothing slides.
		panelNum = 0;
		
		#region Cutscene 2.1
		// Background first, at z 20 with no timing, lasting the whole cutscene.
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_2_1_bg",new Vector3(0, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;
		
		// The arriving bus slides in over 1 s from 1 s and is removed at 3 s, when the mirrored
		// shock and the departing bus both spawn.
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_4_bus",new Vector3(-300, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(0, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 1f,
			cutscenePanelDuration = 2f,
			cutsceneAudio = "Sound_Bus",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_shock1",new Vector3(0, -30, 0), new Vector3(-150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 1f,
		});
		panelNum++;
		
		// The departing bus spawns at 3 s, slides to x 300 over 1 s and is destroyed at 4 s, as
		// its slide ends.
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_4_bus",new Vector3(0, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(300, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 1f,
			cutsceneAudio = "Sound_Bus",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump1",new Vector3(0, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(0, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.3f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(20, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.4f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(40, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.5f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(60, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.5f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(80, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.6f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump1",new Vector3(100, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.7f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(120, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(140, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(160, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump1",new Vector3(180, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.3f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump2",new Vector3(200, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.6f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		// End entry: 5.7 s plus 0.1 s, so cutscene 21 hands over to Gameplay at 5.8 s.
		cutsceneDetails.Add(new CutsceneDetails(21, panelNum, "cutscene_1_1_jump1",new Vector3(220, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.7f,
			cutscenePanelDuration = 0.1f,

			isEnd = true,
		});
		#endregion

		#region Cutscene 2.2
		panelNum = 0;
		// Root of 2.2: slides to x -120 over 1 s, starting after a 3 s hold.
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_2_2_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			cutscenePanelEndVector = new Vector3(-120f, 0, 0),
			cutsceneAnimationTime = 1f,
			cutsceneAnimationDelay = 3f,
			
			isRoot = true,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_2_2_bg",new Vector3(50, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-150, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.5f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-130, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.6f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump1",new Vector3(-100, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.7f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-70, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-50, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-30, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump1",new Vector3(0, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.3f,
			cutscenePanelDuration = 0.3f
		});
		panelNum++;
		
		// back2 with a gasp from 1.6 s to 3 s, then shock2 with disappointment from 3 s to 5 s;
		// hopping resumes at 5 s.
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_4_back2",new Vector3(0, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.6f,
			cutscenePanelDuration = 1.4f,
			cutsceneAudio = "Sound_Gasp",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_2_shock2",new Vector3(0, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 2f,
			cutsceneAudio = "Sound_Disappointment",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump1",new Vector3(-120, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-90, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.3f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-70, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.4f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(-50, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.5f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump1",new Vector3(-20, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.6f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(10, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.9f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(30, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 6.0f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(50, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 6.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump1",new Vector3(80, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 6.2f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(110, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 6.5f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(130, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 6.6f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(150, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 6.7f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;

		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump1",new Vector3(170, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 6.8f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(200, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 7.1f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		// End entry: 7.2 s plus 0.1 s, so EndCutscene runs at 7.3 s and chains to 23.
		cutsceneDetails.Add(new CutsceneDetails(22, panelNum, "cutscene_1_1_jump2",new Vector3(220, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 7.2f,
			cutscenePanelDuration = 0.1f,

			isEnd = true,
		});
		panelNum++;
		#endregion

		#region Cutscene 2.3
		panelNum = 0;
		// Still root for 2.3, with no end position or timings.
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_2_1_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
		    isRoot = true,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_2_1_bg",new Vector3(0, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;
		
		// Sign at scale 200 with no timing; it stays for the whole cutscene.
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_2_3_sign",new Vector3(145, 20, 0), new Vector3(200f, 200f, 1f)));
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump1",new Vector3(-200, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.5f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump2",new Vector3(-170, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.8f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump2",new Vector3(-150, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.9f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump2",new Vector3(-130, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump1",new Vector3(-100, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.1f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump2",new Vector3(-70, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.4f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump2",new Vector3(-50, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.5f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump2",new Vector3(-30, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.6f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_jump1",new Vector3(0, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.7f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		// Mirrored shock from 2 s to 4.5 s, overlapping the arriving bus.
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_1_shock1",new Vector3(0, -30, 0), new Vector3(-150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2f,
			cutscenePanelDuration = 2.5f,
		});
		panelNum++;
		
		// The arriving bus spawns at 3 s and is destroyed at 5 s, as the departing bus spawns.
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_4_bus",new Vector3(-300, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(0, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 2f,
			cutsceneAudio = "Sound_Bus",
		});
		panelNum++;
		
		// The departing bus is also the end entry. It spawns at 5 s and lives 2 s, and the end
		// wait equals that duration, so EndCutscene runs at 7 s and sends the game to world 3 with
		// cutscene 31.
		cutsceneDetails.Add(new CutsceneDetails(23, panelNum, "cutscene_1_4_bus",new Vector3(0, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(300, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 5f,
			cutscenePanelDuration = 2f,
			cutsceneAudio = "Sound_Bus",

		isEnd = true,
		});
		panelNum++;
		#endregion

		// Same reset-before-region layout as 2.1. Cutscene 3.1 repeats 2.1's timings over its own
		// background.
		panelNum = 0;

		#region Cutscene 3.1
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_3_1_bg",new Vector3(0, 0, 20), new Vector3(225f, 225f, 1f)));
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_4_bus",new Vector3(-300, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(0, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 1f,
			cutscenePanelDuration = 2f,
			cutsceneAudio = "Sound_Bus",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_shock1",new Vector3(0, -30, 0), new Vector3(-150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_4_bus",new Vector3(0, 0, -10), new Vector3(225f, 225f, 1f))
		{
			cutscenePanelEndVector = new Vector3(300, 0, -10),
			cutsceneAnimationTime = 1f,
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 1f,
			cutsceneAudio = "Sound_Bus",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump1",new Vector3(0, -30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(0, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.3f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(20, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.4f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(40, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.5f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(60, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.5f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(80, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.6f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump1",new Vector3(100, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 4.7f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(120, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(140, 30, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.1f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(160, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump1",new Vector3(180, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.3f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump2",new Vector3(200, 20, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.6f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		// End entry: 5.7 s plus 0.1 s, so cutscene 31 hands over to Gameplay at 5.8 s, like 2.1.
		cutsceneDetails.Add(new CutsceneDetails(31, panelNum, "cutscene_1_1_jump1",new Vector3(220, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 5.7f,
			cutscenePanelDuration = 0.1f,

			isEnd = true,
		});
		#endregion

		#region Cutscene 3.2
		panelNum = 0;
		// Cutscene 3.2 has no root entry. The background and the animated light both spawn at 0 s
		// with no duration and stay for the whole cutscene.
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_3_2_bg",new Vector3(0, 0, 20), new Vector3(225f, 225f, 1f)));
		
		// isAnimated routes this entry through the animated template, where the name is played as
		// a clip rather than looked up as a sprite.
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "Cutscene_3_2_Light",new Vector3(35, 55, 0), new Vector3(225f, 225f, 1f))
		{
			isAnimated = true,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-210, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.5f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-200, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.6f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-190, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.7f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump1",new Vector3(-170, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 0.8f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-160, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.1f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-140, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.2f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-130, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.3f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump1",new Vector3(-120, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.4f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-100, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.7f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-90, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.8f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump2",new Vector3(-70, 0, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 1.9f,
			cutscenePanelDuration = 0.1f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_1_jump1",new Vector3(-60, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2f,
			cutscenePanelDuration = 0.3f,
		});
		panelNum++;
		
		// back2 from 2.3 s to 5 s, under the exclamation bubble shown from 3 s to 5 s.
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back2",new Vector3(-60, -40, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 2.3f,
			cutscenePanelDuration = 2.7f,
		});
		panelNum++;
		
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_2_thought_exclamation",new Vector3(-10, 10, 0), new Vector3(150f, 150f, 1f))
		{
			cutsceneSpawnDelay = 3f,
			cutscenePanelDuration = 2f,
		});
		panelNum++;
		
		// The spotlight appears at 4 s with the choir sound. With no duration it stays to the end.
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_3_2_spotlight",new Vector3(35, 20, 0), new Vector3(225f, 225f, 1f))
		{
			cutsceneSpawnDelay = 4f,

			cutsceneAudio = "Sound_Choir",
		});

		// Starting scale for the next hop. It is reduced by panelScaleDecrement after each entry:
		// 150, 140, 130 and so on down to 80 for the eighth and last frame. Meanwhile the x
		// position rises from -40 to 60.
		float panelScale = 150f;
		float panelScaleDecrement = 10f;

		// In this part panelNum advances before each Add instead of after, but the slot numbers
		// still rise by one per entry.
		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back2",new Vector3(-40, 0, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.0f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});

		panelScale = panelScale - panelScaleDecrement;
		
		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back2",new Vector3(-30, 10, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.1f,
			cutscenePanelDuration = 0.1f,
		});

		panelScale = panelScale - panelScaleDecrement;
		
		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back2",new Vector3(-10, 0, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.2f,
			cutscenePanelDuration = 0.1f,
		});

		panelScale = panelScale - panelScaleDecrement;
		
		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back1",new Vector3(0, -40, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.3f,
			cutscenePanelDuration = 0.3f,
		});

		panelScale = panelScale - panelScaleDecrement;
		
		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back2",new Vector3(20, 0, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.6f,
			cutscenePanelDuration = 0.1f,
			cutsceneAudio = "Sound_Bounce_Basic",
		});

		panelScale = panelScale - panelScaleDecrement;
		
		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back2",new Vector3(30, 10, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.7f,
			cutscenePanelDuration = 0.1f,
		});

		panelScale = panelScale - panelScaleDecrement;

		panelNum++;
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back2",new Vector3(50, 0, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.8f,
			cutscenePanelDuration = 0.1f,
		});

		panelScale = panelScale - panelScaleDecrement;
		
		panelNum++;
		// Last and smallest hop frame, at scale 80, held from 5.9 s to 8 s.
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_1_4_back1",new Vector3(60, -40, 0), new Vector3(panelScale, panelScale, 1f))
		{
			cutsceneSpawnDelay = 5.9f,
			cutscenePanelDuration = 2.1f,
		});
		panelNum++;

		// Door at z 10, shown from 7 s to 8.5 s.
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_3_2_door",new Vector3(35, -50, 10), new Vector3(225f, 225f, 1f))
		{
			cutsceneSpawnDelay = 7f,
			cutscenePanelDuration = 1.5f,
		});
		panelNum++;

		// End entry at 10 s with duration 0. EndCutscene has no branch for 32, so it loads
		// LevelSelect.
		cutsceneDetails.Add(new CutsceneDetails(32, panelNum, "cutscene_3_2_bg",new Vector3(0, 0, 0), new Vector3(1f, 1f, 1f))
		{
			cutsceneSpawnDelay = 10f,
			
			isEnd = true,
		});
		#endregion
	}
}
