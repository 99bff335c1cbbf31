/*
 * Runs the pause menu, the special-ball shop and the difficulty and graphics-quality choices of a
 * pitching scene, and rebuilds their on-screen state from PlayerPrefs when the scene starts. A
 * button reports a click through BtListener, which only stores the clicked object's name. Update
 * then calls BtAction on every frame, which handles the back key, dispatches on the stored name
 * and clears it. Shop confirmations are sent to the buttonPause object by SendMessage, and the
 * public *BuySuccess and buyFailure methods record the outcome in PlayerPrefs and show a result
 * window. Scene objects wrapped in null checks may be left unassigned, but the shop, pause menu
 * and quality marks are used unchecked and must always be wired.
 */
using UnityEngine;

/// <summary>
/// All references are filled in the inspector. Difficulty ("difficulty" 1 to 3), quality
/// ("QualitySettings" 0 to 4), the current special ball ("SpecialBall" 0 to 14) and one unlock flag
/// per ball persist in PlayerPrefs, so the state survives scene reloads and restarts.
/// </summary>
public class ButtonListener : MonoBehaviour {

  public Font font;
  /// <summary>
  /// Start, Escape and most button cases call SetActive on this without a null check, so every
  /// scene using the component must assign it.
  /// </summary>
  public GameObject PauseMenu;

	//OPENING SCENES//
	public GameObject Pitcher;
	/// <summary>
	/// Difficulty variants of the pitcher. Pitcher is the default, and hardPitcher or easyPitcher
	/// replace it when they are assigned. The fence objects are toggled per difficulty in Start:
	/// pitcherFence is shown only in normal and pitcherFenceHard only in hard.
	/// </summary>
	public GameObject hardPitcher;
	public GameObject easyPitcher;
	public GameObject pitcherFence;
	public GameObject pitcherFenceHard;
	/// <summary>
	/// Catcher is the default catcher. When easyCatcher or hardCatcher is assigned for the matching
	/// difficulty, Start hides Catcher without checking it for null, so Catcher must be assigned in
	/// any scene that sets either variant.
	/// </summary>
	public GameObject Catcher;
	public GameObject hardCatcher;
	public GameObject easyCatcher;

	//DETAIL MENU//
	public GameObject qualitySetItem1;
	/// <summary>
	/// Graphics detail objects that are switched on in tiers by quality level. Level 0 shows none
	/// of them, level 1 shows only item 1, level 2 shows items 1 to 9, and levels 3 and 4 show all
	/// 16. Each item is null-checked, so a scene may assign any subset.
	/// </summary>
	public GameObject qualitySetItem2;
	public GameObject qualitySetItem3;
	public GameObject qualitySetItem4;
	public GameObject qualitySetItem5;
	public GameObject qualitySetItem6;
	public GameObject qualitySetItem7;
	public GameObject qualitySetItem8;
	public GameObject qualitySetItem9;
	public GameObject qualitySetItem10;
	public GameObject qualitySetItem11;
	public GameObject qualitySetItem12;
	public GameObject qualitySetItem13;
	public GameObject qualitySetItem14;
	public GameObject qualitySetItem15;
	public GameObject qualitySetItem16;
	/// <summary>
	/// One tick mark per quality level, QS1 for level 0 through QS5 for level 4. Start null-checks
	/// them, but the QS button cases set all five without checks.
	/// </summary>
	public GameObject QS1SelectedMark;
	public GameObject QS2SelectedMark;
	public GameObject QS3SelectedMark;
	public GameObject QS4SelectedMark;
	public GameObject QS5SelectedMark;

	//EASY MODE ELEMENTS//
	public GameObject easySelectedMark;
	/// <summary>
	/// The selected mark for the stored difficulty is switched on in Start. The code never switches
	/// these marks off; the difficulty buttons reload the scene instead, which resets them to their
	/// authored state.
	/// </summary>
	public GameObject normalSelectedMark;
	public GameObject hardSelectedMark;
	/// <summary>
	/// easyMode1 to easyMode5 are hidden and easyModeTrueItem1 is shown only when difficulty is 1.
	/// </summary>
	public GameObject easyMode1;
	public GameObject easyMode2;
	public GameObject easyMode3;
	public GameObject easyMode4;
	public GameObject easyMode5;
	public GameObject easyModeTrueItem1;
	/// <summary>
	/// Start shows all four hardMode objects when difficulty is 3. For difficulties 1 and 2 it
	/// hides only hardMode3 and hardMode4, so hardMode1 and hardMode2 keep their authored state
	/// there.
	/// </summary>
	public GameObject hardMode1;
	public GameObject hardMode2;
	public GameObject hardMode3;
	public GameObject hardMode4;

	//SPECIAL BALL butai//
	public GameObject SpecialBallMenu;

	/// <summary>
	/// One lock icon per special ball. Start hides an icon when the ball's unlock flag is exactly
	/// 1, and each *BuySuccess method hides its icon right after a purchase.
	/// </summary>
	public GameObject lockIcon_SB;
	public GameObject lockIcon_IB;
	public GameObject lockIcon_SC;
	public GameObject lockIcon_BB;
	public GameObject lockIcon_GB;
	public GameObject lockIcon_KB;
	public GameObject lockIcon_MR;
	public GameObject lockIcon_BR;
	public GameObject lockIcon_NX;
	public GameObject lockIcon_LB;
	public GameObject lockIcon_BS;
	public GameObject lockIcon_IS;
	public GameObject lockIcon_SS;
	public GameObject lockIcon_GS;
	
	/// <summary>
	/// The object that receives "changeBall" with the selected ball number, and the "XX_BUY"
	/// messages sent when a purchase is confirmed. SendMessage targets components on this
	/// GameObject by method name.
	/// </summary>
	public GameObject buttonPause;
	
	/// <summary>
	/// The shop overlay. It holds one item panel per ball (the *_ITEM fields). BtAction shows the
	/// item panel for a locked ball that the player picks.
	/// </summary>
	public GameObject ballBuyMenu;   
	public GameObject SB_ITEM;
	public GameObject IB_ITEM;
	public GameObject SC_ITEM;
	public GameObject BB_ITEM;
	public GameObject GB_ITEM;
	public GameObject KB_ITEM;
	public GameObject MR_ITEM;
	public GameObject BR_ITEM;
	public GameObject NX_ITEM;
	public GameObject LB_ITEM;
	public GameObject BS_ITEM;
	public GameObject IS_ITEM;
	public GameObject SS_ITEM;
	public GameObject GS_ITEM;
	
	/// <summary>
	/// Confirmation panels. Pressing a ball's BUY button swaps that button for its _OK panel, whose
	/// YES button sends the purchase message. Success, failure, Close and Resume hide them again.
	/// </summary>
	public GameObject SB_ITEM_OK;
	public GameObject IB_ITEM_OK;
	public GameObject SC_ITEM_OK;
	public GameObject BB_ITEM_OK;
	public GameObject GB_ITEM_OK;
	public GameObject KB_ITEM_OK;
	public GameObject MR_ITEM_OK;
	public GameObject BR_ITEM_OK;
	public GameObject NX_ITEM_OK;
	public GameObject LB_ITEM_OK;
	public GameObject BS_ITEM_OK;
	public GameObject IS_ITEM_OK;
	public GameObject SS_ITEM_OK;
	public GameObject GS_ITEM_OK;
	
	/// <summary>
	/// BUY buttons inside the item panels. Each one is hidden when its confirmation panel opens,
	/// and BuyItemFalse shows all of them again.
	/// </summary>
	public GameObject sbBuyButton;
	public GameObject ibBuyButton;
	public GameObject scBuyButton;
	public GameObject bbBuyButton;
	public GameObject gbBuyButton;
	public GameObject kbBuyButton;
	public GameObject mrBuyButton;
	public GameObject brBuyButton;
	public GameObject nxBuyButton;
	public GameObject lbBuyButton;
	public GameObject bsBuyButton;
	public GameObject isBuyButton;
	public GameObject ssBuyButton;
	public GameObject gsBuyButton;

	/// <summary>
	/// Labels whose price text is written in Start. They display the price only; this class never
	/// reads them back.
	/// </summary>
	public UILabel SB_PRICE;
	public UILabel IB_PRICE;
	public UILabel SC_PRICE;
	public UILabel BB_PRICE;
	public UILabel GB_PRICE;
	public UILabel KB_PRICE;
	public UILabel MR_PRICE;
	public UILabel BR_PRICE;
	public UILabel NX_PRICE;
	public UILabel LB_PRICE;
	public UILabel BS_PRICE;
	public UILabel IS_PRICE;
	public UILabel SS_PRICE;
	public UILabel GS_PRICE;

	/// <summary>
	/// Result windows. sbBuySuccess through gsBuySuccess show the success window and buyFailure
	/// shows the failure window; BuyItemFalse and Start hide both.
	/// </summary>
	public GameObject Buy_Success_WINDOW;
	public GameObject Buy_Failure_WINDOW;

  /// <summary>
  /// Click sound played through the AudioSource reached by the legacy audio property, so the
  /// GameObject needs an AudioSource for any button case to run without error.
  /// </summary>
  public AudioClip audioClip;

  /// <summary>
  /// Read from PlayerPrefs once in Start to restore the quality UI. The QS cases write PlayerPrefs
  /// but do not update this field.
  /// </summary>
  public int qualityLevel;
  /// <summary>
  /// Set in Start from the loaded level name. Restart and the difficulty buttons reload this scene,
  /// and hard mode uses it to keep Pitcher visible only in "MainMenu".
  /// </summary>
  public string currentScene;
  /// <summary>
  /// Name of the last clicked button, written by BtListener and consumed and cleared by BtAction.
  /// An empty value means no click is pending.
  /// </summary>
  private string click_bt_name = string.Empty;

	/// <summary>
	/// Button handling runs here and not in the click callback, so it happens once per frame even
	/// while Time.timeScale is 0. Update is still called when the game is paused, which keeps the
	/// pause menu usable.
	/// </summary>
	void Update(){

    //get button touch name//
    BtAction();

	}

  /// <summary>
  /// Time.timeScale is global and survives scene loads, so it is set back to 1 before anything
  /// else. Start then sets the language, hides the shop, writes prices, clears shop panels, applies
  /// saved unlocks, and rebuilds the difficulty and quality views from PlayerPrefs.
  /// </summary>
  void Start() {
    
    //Time scale Full//
    Time.timeScale = 1;
 
 		//Localization//
		if ( Application.systemLanguage == SystemLanguage.Japanese ) {
			// Only a Japanese system language selects Japanese. Every other language falls back to
			// English.
			Localization.language = "Japanese";
		}
		else {
			Localization.language = "English";
		}

		
		// Both overlays start hidden, whatever state they were saved in within the scene.
		ballBuyMenu.gameObject.SetActive(false); 
    PauseMenu.gameObject.SetActive(false);
		
    //SPECIAL PRICE//
    SB_PRICE.text = "100";
    // Prices are fixed strings. Changing one here changes only the display; the actual purchase is
    // handled by whatever receives the XX_BUY messages on buttonPause.
    IB_PRICE.text = "300";
    SC_PRICE.text = "500";
    BB_PRICE.text = "600";
    GB_PRICE.text = "600";
		KB_PRICE.text = "10";
    MR_PRICE.text = "1000";
    BR_PRICE.text = "1000";
    NX_PRICE.text = "12000";
    LB_PRICE.text = "2000";
    BS_PRICE.text = "3500";
    IS_PRICE.text = "4000";
    SS_PRICE.text = "4000";
    GS_PRICE.text = "8500";

    //SPECIAL ITEM FALSE//
    SB_ITEM.gameObject.SetActive(false);
    // Every item panel and every confirmation panel starts hidden, so the shop opens with only the
    // picked ball's panel visible.
    IB_ITEM.gameObject.SetActive(false);
    SC_ITEM.gameObject.SetActive(false);
    BB_ITEM.gameObject.SetActive(false);
    GB_ITEM.gameObject.SetActive(false);
		KB_ITEM.gameObject.SetActive(false);
    MR_ITEM.gameObject.SetActive(false);
    BR_ITEM.gameObject.SetActive(false);
    NX_ITEM.gameObject.SetActive(false);
    LB_ITEM.gameObject.SetActive(false);
    BS_ITEM.gameObject.SetActive(false);
    IS_ITEM.gameObject.SetActive(false);
    SS_ITEM.gameObject.SetActive(false);
    GS_ITEM.gameObject.SetActive(false);
    
    //SPECIAL ITEM_OK FALSE//
    SB_ITEM_OK.gameObject.SetActive(false);
    IB_ITEM_OK.gameObject.SetActive(false);
    SC_ITEM_OK.gameObject.SetActive(false);
    BB_ITEM_OK.gameObject.SetActive(false);
    GB_ITEM_OK.gameObject.SetActive(false);
		KB_ITEM_OK.gameObject.SetActive(false);
    MR_ITEM_OK.gameObject.SetActive(false);
    BR_ITEM_OK.gameObject.SetActive(false);
    NX_ITEM_OK.gameObject.SetActive(false);
    LB_ITEM_OK.gameObject.SetActive(false);
    BS_ITEM_OK.gameObject.SetActive(false);
    IS_ITEM_OK.gameObject.SetActive(false);
    SS_ITEM_OK.gameObject.SetActive(false);
    GS_ITEM_OK.gameObject.SetActive(false);
    
    // Result windows start closed so that a stale success or failure message never shows when the
    // shop first opens.
    Buy_Success_WINDOW.gameObject.SetActive(false);
    Buy_Failure_WINDOW.gameObject.SetActive(false);
    
    // ball unlock information 0=locked 1=unlocked 
    if (PlayerPrefs.GetInt("SuperBallUnlock") == 1) {
      // PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install every lock icon
      // stays visible. Only a stored value of exactly 1 hides an icon.
      lockIcon_SB.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("IronBallUnlock") == 1) {
      lockIcon_IB.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("SoccerBallUnlock") == 1) {
      lockIcon_SC.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("BombBallUnlock") == 1) {
      lockIcon_BB.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("GrenadeBallUnlock") == 1) {
      lockIcon_GB.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("MiniRocketUnlock") == 1) {
      lockIcon_MR.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("BigRocketUnlock") == 1) {
      lockIcon_BR.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("NaparmXUnlock") == 1) {
			lockIcon_NX.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("KnuckleBallUnlock") == 1) {
			lockIcon_KB.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("LaserBeamUnlock") == 1) {
			lockIcon_LB.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("BB-ShotUnlock") == 1) {
			lockIcon_BS.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("IB-ShotUnlock") == 1) {
			lockIcon_IS.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("SB-ShotUnlock") == 1) {
			lockIcon_SS.gameObject.SetActive(false);
    }
    
    if (PlayerPrefs.GetInt("GB-ShotUnlock") == 1) {
			lockIcon_GS.gameObject.SetActive(false);
    }

    // currentScene must be set before the difficulty block, because the hard branch compares it
    // with "MainMenu".
    currentScene = Application.loadedLevelName;
    // Missing key reads as 0, which selects the lowest quality branch below, although Unity's
    // active quality level itself is not changed here.
    qualityLevel = PlayerPrefs.GetInt("QualitySettings");
    
    //Difficulty mode detail//
    
    int d = PlayerPrefs.GetInt("difficulty");
    // A never-saved difficulty reads as 0 and matches none of the three branches, leaving every
    // difficulty object as authored in the scene.
    if (d == 1) {
      // Easy mode shows its mark, removes both fences and the hard pitcher, then picks catcher and
      // pitcher variants.
      if (easySelectedMark == null) {
        //Do nothing
      }else {
        easySelectedMark.gameObject.SetActive(true);
      }
      if (pitcherFence == null) {
        //Do nothing
      }else {
        pitcherFence.gameObject.SetActive(false);
      }
      if (pitcherFenceHard == null) {
        //Do nothing
      }else {
        pitcherFenceHard.gameObject.SetActive(false);
      }
      if (hardPitcher == null) {
        //Do nothing
      }else {
        hardPitcher.gameObject.SetActive(false);
      }
      if (Pitcher == null) {
        //Do nothing
      }else{
        // Pitcher is shown first so that scenes without an easyPitcher still have a pitcher; the
        // easyPitcher step below hides it again when a variant exists.
        Pitcher.gameObject.SetActive(true);
      }
      // The catcher swap runs only when easyCatcher is assigned. Catcher is hidden without a null
      // check, so it must be present whenever easyCatcher is.
      if (easyCatcher == null) {
        //Do nothing
      }else{
        if (hardCatcher == null) {
          //Do nothing
        }else{
          hardCatcher.gameObject.SetActive(false);
        }
        Catcher.gameObject.SetActive(false);
        easyCatcher.gameObject.SetActive(true);
      }
      // Pitcher is dereferenced unchecked here, so a scene with easyPitcher must also assign
      // Pitcher.
      if (easyPitcher == null) {
        //Do nothing
      }else{
        Pitcher.gameObject.SetActive(false);
        easyPitcher.gameObject.SetActive(true);
      }
      //Easy mode element false//
      if (easyMode1 == null) {
        //Do nothing
      }else{
        // Hides every easyMode element and shows the single easy-only item.
        easyMode1.gameObject.SetActive(false);
      }
      if (easyMode2 == null) {
        //Do nothing
      }else{
        easyMode2.gameObject.SetActive(false);
      }
      if (easyMode3 == null) {
        //Do nothing
      }else{
        easyMode3.gameObject.SetActive(false);
      }
      if (easyMode4 == null) {
        //Do nothing
      }else{
        easyMode4.gameObject.SetActive(false);
      }
      if (easyMode5 == null) {
        //Do nothing
      }else{
        easyMode5.gameObject.SetActive(false);
      }
      if (easyModeTrueItem1 == null) {
        //Do nothing
      }else{
        easyModeTrueItem1.gameObject.SetActive(true);
      }
      //Hard mode element false//
      if (hardMode3 == null) {
        //Do nothing
      }else{
        // Only hardMode3 and hardMode4 are reset in easy mode; hardMode1 and hardMode2 keep their
        // authored state.
        hardMode3.gameObject.SetActive(false);
      }
      if (hardMode4 == null) {
        //Do nothing
      }else{
        hardMode4.gameObject.SetActive(false);
      }
    }

    // Normal mode keeps the regular fence, catcher and pitcher and turns off every difficulty
    // variant that is assigned.
    if (d == 2) {
      if (normalSelectedMark == null) {
        //Do nothing
      }else {
        normalSelectedMark.gameObject.SetActive(true);
      }
      if (pitcherFence == null) {
        //Do nothing
      }else {
        pitcherFence.gameObject.SetActive(true);
      }
      if (pitcherFenceHard == null) {
        //Do nothing
      }else {
        pitcherFenceHard.gameObject.SetActive(false);
      }
      if (easyCatcher == null) {
        //Do nothing
      }else{
        easyCatcher.gameObject.SetActive(false);
      }
      if (hardCatcher == null) {
        //Do nothing
      }else{
        hardCatcher.gameObject.SetActive(false);
      }
      if (Catcher == null) {
        //Do nothing
      }else{
        Catcher.gameObject.SetActive(true);
      }
      if (hardPitcher == null) {
        //Do nothing
      }else {
        hardPitcher.gameObject.SetActive(false);
      }
      if (Pitcher == null) {
        //Do nothing
      }else{
        Pitcher.gameObject.SetActive(true);
      }
      //Hard mode element false//
      if (hardMode3 == null) {
        //Do nothing
      }else{
        hardMode3.gameObject.SetActive(false);
      }
      if (hardMode4 == null) {
        //Do nothing
      }else{
        hardMode4.gameObject.SetActive(false);
      }
    }
		
    // Hard mode shows the hard fence, hard pitcher, hard catcher and all four hardMode objects.
    if (d == 3) {
      if (hardSelectedMark == null) {
        //Do nothing
      }else {
        hardSelectedMark.gameObject.SetActive(true);
      }
      if (Pitcher == null) {
        //Do nothing
      }else if (currentScene == "MainMenu") {
        Pitcher.gameObject.SetActive(true);
      }else{
        Pitcher.gameObject.SetActive(false);
      }
      if (pitcherFence == null) {
        //Do nothing
      }else {
        pitcherFence.gameObject.SetActive(false);
      }
      if (pitcherFenceHard == null) {
        //Do nothing
      }else {
        pitcherFenceHard.gameObject.SetActive(true);
      }
      if (hardPitcher == null) {
        //Do nothing
      }else {
        hardPitcher.gameObject.SetActive(true);
      }
      // As in easy mode, Catcher is hidden unchecked whenever hardCatcher is assigned.
      if (hardCatcher == null) {
        //Do nothing
      }else{
        if (easyCatcher == null) {
          //Do nothing
        }else{
          easyCatcher.gameObject.SetActive(false);
        }
        Catcher.gameObject.SetActive(false);
        hardCatcher.gameObject.SetActive(true);
      }
      if (hardMode1 == null) {
        //Do nothing
      }else{
        hardMode1.gameObject.SetActive(true);
      }
      if (hardMode2 == null) {
        //Do nothing
      }else{
        hardMode2.gameObject.SetActive(true);
      }
      if (hardMode3 == null) {
        //Do nothing
      }else{
        hardMode3.gameObject.SetActive(true);
      }
      if (hardMode4 == null) {
        //Do nothing
      }else{
        hardMode4.gameObject.SetActive(true);
      }
    }
		
		//DETAIL SETTINGS//
    if (qualityLevel == 0) {
      // Quality level 0 hides all 16 detail items. For example, a stored value of 2 instead goes
      // to the branch below that shows items 1 to 9. A stored value outside 0 to 4 matches no
      // branch and leaves every item and mark as authored.
      if (QS1SelectedMark == null) {
        //Do nothing
      }else {
        QS1SelectedMark.gameObject.SetActive(true);
      }
      if (qualitySetItem1 == null) {
        //Do nothing
      }else {
        qualitySetItem1.gameObject.SetActive(false);
      }
      if (qualitySetItem2 == null) {
        //Do nothing
      }else {
        qualitySetItem2.gameObject.SetActive(false);
      }
      if (qualitySetItem3 == null) {
        //Do nothing
      }else {
        qualitySetItem3.gameObject.SetActive(false);
      }
      if (qualitySetItem4 == null) {
        //Do nothing
      }else {
        qualitySetItem4.gameObject.SetActive(false);
      }
      if (qualitySetItem5 == null) {
        //Do nothing
      }else {
        qualitySetItem5.gameObject.SetActive(false);
      }
      if (qualitySetItem6 == null) {
        //Do nothing
      }else {
        qualitySetItem6.gameObject.SetActive(false);
      }
      if (qualitySetItem7 == null) {
        //Do nothing
      }else {
        qualitySetItem7.gameObject.SetActive(false);
      }
      if (qualitySetItem8 == null) {
        //Do nothing
      }else {
        qualitySetItem8.gameObject.SetActive(false);
      }
      if (qualitySetItem9 == null) {
        //Do nothing
      }else {
        qualitySetItem9.gameObject.SetActive(false);
      }
      if (qualitySetItem10 == null) {
        //Do nothing
      }else {
        qualitySetItem10.gameObject.SetActive(false);
      }
      if (qualitySetItem11 == null) {
        //Do nothing
      }else {
        qualitySetItem11.gameObject.SetActive(false);
      }
      if (qualitySetItem12 == null) {
        //Do nothing
      }else {
        qualitySetItem12.gameObject.SetActive(false);
      }
      if (qualitySetItem13 == null) {
        //Do nothing
      }else {
        qualitySetItem13.gameObject.SetActive(false);
      }
      if (qualitySetItem14 == null) {
        //Do nothing
      }else {
        qualitySetItem14.gameObject.SetActive(false);
      }
      if (qualitySetItem15 == null) {
        //Do nothing
      }else {
        qualitySetItem15.gameObject.SetActive(false);
      }
      if (qualitySetItem16 == null) {
        //Do nothing
      }else {
        qualitySetItem16.gameObject.SetActive(false);
      }
    }
    
    // Quality level 1 shows only qualitySetItem1 and hides the other fifteen.
    if (qualityLevel == 1) {
      if (QS2SelectedMark == null) {
        //Do nothing
      }else {
        QS2SelectedMark.gameObject.SetActive(true);
      }
      if (qualitySetItem1 == null) {
        //Do nothing
      }else {
        qualitySetItem1.gameObject.SetActive(true);
      }
      if (qualitySetItem2 == null) {
        //Do nothing
      }else {
        qualitySetItem2.gameObject.SetActive(false);
      }
      if (qualitySetItem3 == null) {
        //Do nothing
      }else {
        qualitySetItem3.gameObject.SetActive(false);
      }
      if (qualitySetItem4 == null) {
        //Do nothing
      }else {
        qualitySetItem4.gameObject.SetActive(false);
      }
      if (qualitySetItem5 == null) {
        //Do nothing
      }else {
        qualitySetItem5.gameObject.SetActive(false);
      }
      if (qualitySetItem6 == null) {
        //Do nothing
      }else {
        qualitySetItem6.gameObject.SetActive(false);
      }
      if (qualitySetItem7 == null) {
        //Do nothing
      }else {
        qualitySetItem7.gameObject.SetActive(false);
      }
      if (qualitySetItem8 == null) {
        //Do nothing
      }else {
        qualitySetItem8.gameObject.SetActive(false);
      }
      if (qualitySetItem9 == null) {
        //Do nothing
      }else {
        qualitySetItem9.gameObject.SetActive(false);
      }
      if (qualitySetItem10 == null) {
        //Do nothing
      }else {
        qualitySetItem10.gameObject.SetActive(false);
      }
      if (qualitySetItem11 == null) {
        //Do nothing
      }else {
        qualitySetItem11.gameObject.SetActive(false);
      }
      if (qualitySetItem12 == null) {
        //Do nothing
      }else {
        qualitySetItem12.gameObject.SetActive(false);
      }
      if (qualitySetItem13 == null) {
        //Do nothing
      }else {
        qualitySetItem13.gameObject.SetActive(false);
      }
      if (qualitySetItem14 == null) {
        //Do nothing
      }else {
        qualitySetItem14.gameObject.SetActive(false);
      }
      if (qualitySetItem15 == null) {
        //Do nothing
      }else {
        qualitySetItem15.gameObject.SetActive(false);
      }
      if (qualitySetItem16 == null) {
        //Do nothing
      }else {
        qualitySetItem16.gameObject.SetActive(false);
      }
    }
    
    // Quality level 2 shows items 1 to 9 and hides items 10 to 16.
    if (qualityLevel == 2) {
      if (QS3SelectedMark == null) {
        //Do nothing
      }else {
        QS3SelectedMark.gameObject.SetActive(true);
      }
      if (qualitySetItem1 == null) {
        //Do nothing
      }else {
        qualitySetItem1.gameObject.SetActive(true);
      }
      if (qualitySetItem2 == null) {
        //Do nothing
      }else {
        qualitySetItem2.gameObject.SetActive(true);
      }
      if (qualitySetItem3 == null) {
        //Do nothing
      }else {
        qualitySetItem3.gameObject.SetActive(true);
      }
      if (qualitySetItem4 == null) {
        //Do nothing
      }else {
        qualitySetItem4.gameObject.SetActive(true);
      }
      if (qualitySetItem5 == null) {
        //Do nothing
      }else {
        qualitySetItem5.gameObject.SetActive(true);
      }
      if (qualitySetItem6 == null) {
        //Do nothing
      }else {
        qualitySetItem6.gameObject.SetActive(true);
      }
      if (qualitySetItem7 == null) {
        //Do nothing
      }else {
        qualitySetItem7.gameObject.SetActive(true);
      }
      if (qualitySetItem8 == null) {
        //Do nothing
      }else {
        qualitySetItem8.gameObject.SetActive(true);
      }
      if (qualitySetItem9 == null) {
        //Do nothing
      }else {
        qualitySetItem9.gameObject.SetActive(true);
      }
      if (qualitySetItem10 == null) {
        //Do nothing
      }else {
        qualitySetItem10.gameObject.SetActive(false);
      }
      if (qualitySetItem11 == null) {
        //Do nothing
      }else {
        qualitySetItem11.gameObject.SetActive(false);
      }
      if (qualitySetItem12 == null) {
        //Do nothing
      }else {
        qualitySetItem12.gameObject.SetActive(false);
      }
      if (qualitySetItem13 == null) {
        //Do nothing
      }else {
        qualitySetItem13.gameObject.SetActive(false);
      }
      if (qualitySetItem14 == null) {
        //Do nothing
      }else {
        qualitySetItem14.gameObject.SetActive(false);
      }
      if (qualitySetItem15 == null) {
        //Do nothing
      }else {
        qualitySetItem15.gameObject.SetActive(false);
      }
      if (qualitySetItem16 == null) {
        //Do nothing
      }else {
        qualitySetItem16.gameObject.SetActive(false);
      }
    }
    
    // Quality level 3 shows all 16 items.
    if (qualityLevel == 3) {
      if (QS4SelectedMark == null) {
        //Do nothing
      }else {
        QS4SelectedMark.gameObject.SetActive(true);
      }
      if (qualitySetItem1 == null) {
        //Do nothing
      }else {
        qualitySetItem1.gameObject.SetActive(true);
      }
      if (qualitySetItem2 == null) {
        //Do nothing
      }else {
        qualitySetItem2.gameObject.SetActive(true);
      }
      if (qualitySetItem3 == null) {
        //Do nothing
      }else {
        qualitySetItem3.gameObject.SetActive(true);
      }
      if (qualitySetItem4 == null) {
        //Do nothing
      }else {
        qualitySetItem4.gameObject.SetActive(true);
      }
      if (qualitySetItem5 == null) {
        //Do nothing
      }else {
        qualitySetItem5.gameObject.SetActive(true);
      }
      if (qualitySetItem6 == null) {
        //Do nothing
      }else {
        qualitySetItem6.gameObject.SetActive(true);
      }
      if (qualitySetItem7 == null) {
        //Do nothing
      }else {
        qualitySetItem7.gameObject.SetActive(true);
      }
      if (qualitySetItem8 == null) {
        //Do nothing
      }else {
        qualitySetItem8.gameObject.SetActive(true);
      }
      if (qualitySetItem9 == null) {
        //Do nothing
      }else {
        qualitySetItem9.gameObject.SetActive(true);
      }
      if (qualitySetItem10 == null) {
        //Do nothing
      }else {
        qualitySetItem10.gameObject.SetActive(true);
      }
      if (qualitySetItem11 == null) {
        //Do nothing
      }else {
        qualitySetItem11.gameObject.SetActive(true);
      }
      if (qualitySetItem12 == null) {
        //Do nothing
      }else {
        qualitySetItem12.gameObject.SetActive(true);
      }
      if (qualitySetItem13 == null) {
        //Do nothing
      }else {
        qualitySetItem13.gameObject.SetActive(true);
      }
      if (qualitySetItem14 == null) {
        //Do nothing
      }else {
        qualitySetItem14.gameObject.SetActive(true);
      }
      if (qualitySetItem15 == null) {
        //Do nothing
      }else {
        qualitySetItem15.gameObject.SetActive(true);
      }
      if (qualitySetItem16 == null) {
        //Do nothing
      }else {
        qualitySetItem16.gameObject.SetActive(true);
      }
    }
    
    // Quality level 4 gives the same item set as level 3 and differs only in which mark is ticked.
    if (qualityLevel == 4) {
      if (QS5SelectedMark == null) {
        //Do nothing
      }else {
        QS5SelectedMark.gameObject.SetActive(true);
      }
      if (qualitySetItem1 == null) {
        //Do nothing
      }else {
        qualitySetItem1.gameObject.SetActive(true);
      }
      if (qualitySetItem1 == null) {
        //Do nothing
      }else {
        qualitySetItem1.gameObject.SetActive(true);
      }
      if (qualitySetItem2 == null) {
        //Do nothing
      }else {
        qualitySetItem2.gameObject.SetActive(true);
      }
      if (qualitySetItem3 == null) {
        //Do nothing
      }else {
        qualitySetItem3.gameObject.SetActive(true);
      }
      if (qualitySetItem4 == null) {
        //Do nothing
      }else {
        qualitySetItem4.gameObject.SetActive(true);
      }
      if (qualitySetItem5 == null) {
        //Do nothing
      }else {
        qualitySetItem5.gameObject.SetActive(true);
      }
      if (qualitySetItem6 == null) {
        //Do nothing
      }else {
        qualitySetItem6.gameObject.SetActive(true);
      }
      if (qualitySetItem7 == null) {
        //Do nothing
      }else {
        qualitySetItem7.gameObject.SetActive(true);
      }
      if (qualitySetItem8 == null) {
        //Do nothing
      }else {
        qualitySetItem8.gameObject.SetActive(true);
      }
      if (qualitySetItem9 == null) {
        //Do nothing
      }else {
        qualitySetItem9.gameObject.SetActive(true);
      }
      if (qualitySetItem10 == null) {
        //Do nothing
      }else {
        qualitySetItem10.gameObject.SetActive(true);
      }
      if (qualitySetItem11 == null) {
        //Do nothing
      }else {
        qualitySetItem11.gameObject.SetActive(true);
      }
      if (qualitySetItem12 == null) {
        //Do nothing
      }else {
        qualitySetItem12.gameObject.SetActive(true);
      }
      if (qualitySetItem13 == null) {
        //Do nothing
      }else {
        qualitySetItem13.gameObject.SetActive(true);
      }
      if (qualitySetItem14 == null) {
        //Do nothing
      }else {
        qualitySetItem14.gameObject.SetActive(true);
      }
      if (qualitySetItem15 == null) {
        //Do nothing
      }else {
        qualitySetItem15.gameObject.SetActive(true);
      }
      if (qualitySetItem16 == null) {
        //Do nothing
      }else {
        qualitySetItem16.gameObject.SetActive(true);
      }
    }
  }
  
	/// <summary>
	/// Target of the UI click events. It only stores the clicked object's name, so the object names
	/// in the scene must match the case labels in BtAction exactly. A second click before the next
	/// Update overwrites the first.
	/// </summary>
	public void BtListener(GameObject obj) {
  	click_bt_name = obj.name;
	}	

  /// <summary>
  /// Hides the pitcher variant for the stored difficulty. Unlike pitcherFalse, it does not fall
  /// back to Pitcher when the easy or hard variant is missing: easy falls through to the else
  /// branch, while hard does nothing.
  /// </summary>
  public void soomlaWindowOpen() {
    if (PlayerPrefs.GetInt("difficulty") == 3) {
      if (hardPitcher == null) {
        //Do nothing
      }else{
        hardPitcher.gameObject.SetActive(false);
      }
    }else if (PlayerPrefs.GetInt("difficulty") == 1 && easyPitcher != null) {
      easyPitcher.gameObject.SetActive(false);
    }else {
      Pitcher.gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// Mirror of soomlaWindowOpen that shows the same pitcher again, using the same difficulty rules.
  /// </summary>
  public void soomlaWindowClose() {
    if (PlayerPrefs.GetInt("difficulty") == 3) {
      if (hardPitcher == null) {
        //Do nothing
      }else {
        hardPitcher.gameObject.SetActive(true);
      }
    }else if (PlayerPrefs.GetInt("difficulty") == 1 && easyPitcher != null) {
      easyPitcher.gameObject.SetActive(true);
    }else {
      Pitcher.gameObject.SetActive(true);
    }
  }

  /// <summary>
  /// Hides the active pitcher when the pause menu opens. The easy or hard variant is used when it
  /// is assigned, otherwise the default Pitcher.
  /// </summary>
  private void pitcherFalse() {
    if (PlayerPrefs.GetInt("difficulty") == 1) {
      if (easyPitcher == null) {
        Pitcher.gameObject.SetActive(false);
      }else{
        easyPitcher.gameObject.SetActive(false);
      }
    }else if (PlayerPrefs.GetInt("difficulty") == 3) {
      if (hardPitcher == null) {
        Pitcher.gameObject.SetActive(false);
      }else{
        hardPitcher.gameObject.SetActive(false);
      }
    }else{
      Pitcher.gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// Tells buttonPause which ball is equipped, then shows the pitcher for the current difficulty.
  /// Because SpecialBall reads 0 when unset, the default ball is sent before any choice is made.
  /// Every path that leaves the menus calls this.
  /// </summary>
  private void pitcherTrue() {
    int specialBallNumber = PlayerPrefs.GetInt("SpecialBall");
    // SendMessage needs a receiver called changeBall on buttonPause; with the default options
    // Unity reports an error if no component on that object has it.
    buttonPause.SendMessage("changeBall", specialBallNumber);
    if (PlayerPrefs.GetInt("difficulty") == 1) {
			if (easyPitcher == null) {
        Pitcher.gameObject.SetActive(true);
      }else{
        easyPitcher.gameObject.SetActive(true);
      }
    }else if (PlayerPrefs.GetInt("difficulty") == 3) {
      if (hardPitcher == null) {
        Pitcher.gameObject.SetActive(true);
      }else{
        hardPitcher.gameObject.SetActive(true);
      }
    }else{
      // Only this normal-mode path checks Pitcher for null; the easy and hard fallbacks above need
      // Pitcher assigned when their variant is missing.
      if (Pitcher != null) Pitcher.gameObject.SetActive(true);
    }
  }

  /// <summary>
  /// Resets the shop to its opening state. All 14 BUY buttons come back, every item and
  /// confirmation panel closes, both result windows close, and the pitcher is shown again via
  /// pitcherTrue.
  /// </summary>
  private void BuyItemFalse() {
    sbBuyButton.gameObject.SetActive(true);
    ibBuyButton.gameObject.SetActive(true);
    scBuyButton.gameObject.SetActive(true);
    bbBuyButton.gameObject.SetActive(true);
    gbBuyButton.gameObject.SetActive(true);
		kbBuyButton.gameObject.SetActive(true);
    mrBuyButton.gameObject.SetActive(true);
    brBuyButton.gameObject.SetActive(true);
    nxBuyButton.gameObject.SetActive(true);
    lbBuyButton.gameObject.SetActive(true);
    bsBuyButton.gameObject.SetActive(true);
    isBuyButton.gameObject.SetActive(true);
    ssBuyButton.gameObject.SetActive(true);
    gsBuyButton.gameObject.SetActive(true);
    
    //SPECIAL ITEM FALSE//
    SB_ITEM.gameObject.SetActive(false);
    IB_ITEM.gameObject.SetActive(false);
    SC_ITEM.gameObject.SetActive(false);
    BB_ITEM.gameObject.SetActive(false);
    GB_ITEM.gameObject.SetActive(false);
		KB_ITEM.gameObject.SetActive(false);
    MR_ITEM.gameObject.SetActive(false);
    BR_ITEM.gameObject.SetActive(false);
    NX_ITEM.gameObject.SetActive(false);
    LB_ITEM.gameObject.SetActive(false);
    BS_ITEM.gameObject.SetActive(false);
    IS_ITEM.gameObject.SetActive(false);
    SS_ITEM.gameObject.SetActive(false);
    GS_ITEM.gameObject.SetActive(false);
    
    //SPECIAL ITEM_OK FALSE//
    SB_ITEM_OK.gameObject.SetActive(false);
    IB_ITEM_OK.gameObject.SetActive(false);
    SC_ITEM_OK.gameObject.SetActive(false);
    BB_ITEM_OK.gameObject.SetActive(false);
    GB_ITEM_OK.gameObject.SetActive(false);
		KB_ITEM_OK.gameObject.SetActive(false);
    MR_ITEM_OK.gameObject.SetActive(false);
    BR_ITEM_OK.gameObject.SetActive(false);
    NX_ITEM_OK.gameObject.SetActive(false);
    LB_ITEM_OK.gameObject.SetActive(false);
    BS_ITEM_OK.gameObject.SetActive(false);
    IS_ITEM_OK.gameObject.SetActive(false);
    SS_ITEM_OK.gameObject.SetActive(false);
    GS_ITEM_OK.gameObject.SetActive(false);
    
    Buy_Success_WINDOW.gameObject.SetActive(false);
    Buy_Failure_WINDOW.gameObject.SetActive(false);
    // Called last so that the ball choice is sent only after the shop has been reset.
    pitcherTrue();
  }
  
  /// <summary>
  /// Records a completed purchase of ball 1. It sets the unlock flag that Start and case "1" read,
  /// equips the ball by setting SpecialBall, hides the lock icon and confirmation panel, and shows
  /// the success window. The shop stays open until Close or Resume.
  /// </summary>
  public void sbBuySuccess() {
    PlayerPrefs.SetInt("SuperBallUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",1);
		lockIcon_SB.gameObject.SetActive(false);
    SB_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);

  }

  /// <summary>
  /// Same pattern as sbBuySuccess for ball 2. The number stored in SpecialBall always matches the
  /// button name "2" that BtAction uses to equip it.
  /// </summary>
  public void ibBuySuccess() {
    PlayerPrefs.SetInt("IronBallUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",2);
    lockIcon_IB.gameObject.SetActive(false);
    IB_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  public void scBuySuccess() {
    PlayerPrefs.SetInt("SoccerBallUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",3);
    lockIcon_SC.gameObject.SetActive(false);
    SC_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);

  }

  public void bbBuySuccess() {
    PlayerPrefs.SetInt("BombBallUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",4);
    lockIcon_BB.gameObject.SetActive(false);
    BB_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  public void gbBuySuccess() {
    PlayerPrefs.SetInt("GrenadeBallUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",5);
    lockIcon_GB.gameObject.SetActive(false);
    GB_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

	/// <summary>
	/// Ball 6 pairs with the "6" case and the KnuckleBallUnlock key.
	/// </summary>
	public void kbBuySuccess() {
    PlayerPrefs.SetInt("KnuckleBallUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",6);
		lockIcon_KB.gameObject.SetActive(false);
    KB_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
	}

  public void mrBuySuccess() {
    PlayerPrefs.SetInt("MiniRocketUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",7);
    lockIcon_MR.gameObject.SetActive(false);
    MR_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  public void brBuySuccess() {
    PlayerPrefs.SetInt("BigRocketUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",8);
    lockIcon_BR.gameObject.SetActive(false);
    BR_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  /// <summary>
  /// The unlock key spelling "NaparmXUnlock" must stay identical to the one in Start and case "9",
  /// or the purchase will not be remembered.
  /// </summary>
  public void nxBuySuccess() {
    PlayerPrefs.SetInt("NaparmXUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",9);
    lockIcon_NX.gameObject.SetActive(false);
    NX_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  /// <summary>
  /// Balls 10 to 14 follow the same pattern, with SpecialBall values 10 to 14 matching cases "10"
  /// to "14".
  /// </summary>
  public void lbBuySuccess() {
    PlayerPrefs.SetInt("LaserBeamUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",10);
    lockIcon_LB.gameObject.SetActive(false);
    LB_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  public void bsBuySuccess() {
    PlayerPrefs.SetInt("BB-ShotUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",11);
    lockIcon_BS.gameObject.SetActive(false);
    BS_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  public void isBuySuccess() {
    PlayerPrefs.SetInt("IB-ShotUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",12);
    lockIcon_IS.gameObject.SetActive(false);
    IS_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  public void ssBuySuccess() {
    PlayerPrefs.SetInt("SB-ShotUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",13);
    lockIcon_SS.gameObject.SetActive(false);
    SS_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  public void gsBuySuccess() {
    PlayerPrefs.SetInt("GB-ShotUnlock",1);
    PlayerPrefs.SetInt("SpecialBall",14);
    lockIcon_GS.gameObject.SetActive(false);
    GS_ITEM_OK.gameObject.SetActive(false);
    Buy_Success_WINDOW.gameObject.SetActive(true);
  }

  /// <summary>
  /// Handles a failed purchase. It closes every confirmation panel, since this method does not know
  /// which ball was being bought, and shows the failure window. The unlock flags and SpecialBall
  /// are left unchanged.
  /// </summary>
  public void buyFailure() {

    SB_ITEM_OK.gameObject.SetActive(false);
    IB_ITEM_OK.gameObject.SetActive(false);
    SC_ITEM_OK.gameObject.SetActive(false);
    BB_ITEM_OK.gameObject.SetActive(false);
    GB_ITEM_OK.gameObject.SetActive(false);
    KB_ITEM_OK.gameObject.SetActive(false);
    MR_ITEM_OK.gameObject.SetActive(false);
    BR_ITEM_OK.gameObject.SetActive(false);
    NX_ITEM_OK.gameObject.SetActive(false);
    LB_ITEM_OK.gameObject.SetActive(false);
    BS_ITEM_OK.gameObject.SetActive(false);
    IS_ITEM_OK.gameObject.SetActive(false);
    SS_ITEM_OK.gameObject.SetActive(false);
    GS_ITEM_OK.gameObject.SetActive(false);
    Buy_Failure_WINDOW.gameObject.SetActive(true);
  }
 	
	/// <summary>
	/// Runs once per frame from Update. Escape is checked first and independently of any click,
	/// then a pending button name is dispatched through the switch.
	/// </summary>
	public void BtAction() {
    // The back key closes both menus, restores the pitcher and resets Time.timeScale the way the
    // Close and Resume buttons do.
    if (Input.GetKeyUp(KeyCode.Escape)) {
      pitcherTrue();
      ballBuyMenu.gameObject.SetActive(false);
      PauseMenu.gameObject.SetActive(false);
      Time.timeScale = 1;
    }

    // Nothing was clicked since the last frame.
    if(string.IsNullOrEmpty(click_bt_name))
      return;

    switch(click_bt_name) {
      // Close leaves the shop and the pause menu, resets all shop panels, unpauses time and shows
      // the pitcher again.
      case "Close_BTN":
        ballBuyMenu.gameObject.SetActive(false);
        PauseMenu.gameObject.SetActive(false);
        sbBuyButton.gameObject.SetActive(true);
        BuyItemFalse();
        Time.timeScale = 1;
        pitcherTrue();
        audio.PlayOneShot(audioClip);
        break;
      
      // Each BUY button swaps itself for its confirmation panel. Nothing is bought or saved until
      // the matching YES button is pressed.
      case "SB_BUY_BTN":
        audio.PlayOneShot(audioClip);
        sbBuyButton.gameObject.SetActive(false);
        SB_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "IB_BUY_BTN":
        audio.PlayOneShot(audioClip);
        ibBuyButton.gameObject.SetActive(false);
        IB_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "SC_BUY_BTN":
        audio.PlayOneShot(audioClip);
        scBuyButton.gameObject.SetActive(false);
        SC_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "BB_BUY_BTN":
        audio.PlayOneShot(audioClip);
        bbBuyButton.gameObject.SetActive(false);
        BB_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "GB_BUY_BTN":
        audio.PlayOneShot(audioClip);
        gbBuyButton.gameObject.SetActive(false);
        GB_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "KB_BUY_BTN":
        audio.PlayOneShot(audioClip);
				kbBuyButton.gameObject.SetActive(false);
				KB_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "MR_BUY_BTN":
        audio.PlayOneShot(audioClip);
        mrBuyButton.gameObject.SetActive(false);
        MR_ITEM_OK.gameObject.SetActive(true);
        break;
           
      case "BR_BUY_BTN":
        audio.PlayOneShot(audioClip);
        brBuyButton.gameObject.SetActive(false);
        BR_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "NX_BUY_BTN":
        audio.PlayOneShot(audioClip);
        nxBuyButton.gameObject.SetActive(false);
        NX_ITEM_OK.gameObject.SetActive(true);
        break;
      
      
      case "LB_BUY_BTN":
        audio.PlayOneShot(audioClip);
        lbBuyButton.gameObject.SetActive(false);
        LB_ITEM_OK.gameObject.SetActive(true);
        break;
      
      
      case "BS_BUY_BTN":
        audio.PlayOneShot(audioClip);
        bsBuyButton.gameObject.SetActive(false);
        BS_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "IS_BUY_BTN":
        audio.PlayOneShot(audioClip);
        isBuyButton.gameObject.SetActive(false);
        IS_ITEM_OK.gameObject.SetActive(true);
        break; 
        
      case "SS_BUY_BTN":
        audio.PlayOneShot(audioClip);
        ssBuyButton.gameObject.SetActive(false);
        SS_ITEM_OK.gameObject.SetActive(true);
        break;
        
      case "GS_BUY_BTN":
        audio.PlayOneShot(audioClip);
        gsBuyButton.gameObject.SetActive(false);
        GS_ITEM_OK.gameObject.SetActive(true);
        break;

      
			// YES buttons only send "XX_BUY" to buttonPause. The unlock happens only when the
			// matching *BuySuccess method runs, and buyFailure covers the failed case.
			case "SB_YES_BTN":
				audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("SB_BUY");
				break;
			
			case "IB_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("IB_BUY");
				break;
			
			case "SC_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("SC_BUY");
				break;
			
			case "GB_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("GB_BUY");
				break;
				
			case "BB_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("BB_BUY");
				break;

			case "KB_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("KB_BUY");
				break;
				
			case "MR_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("MR_BUY");
				break;
			
			case "BR_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("BR_BUY");
				break;
			
			case "NX_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("NX_BUY");
				break;
			
			case "LB_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("LB_BUY");
				break;
			
			case "BS_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("BS_BUY");
				break;
			
			case "IS_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("IS_BUY");
				break;
				
			case "SS_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("SS_BUY");
				break;
			
			case "GS_YES_BTN":
        audio.PlayOneShot(audioClip);
				buttonPause.SendMessage ("GS_BUY");
				break;

      // Ball 0 is the default ball and needs no unlock check. Choosing it closes both menus, sends
      // the choice via pitcherTrue and resumes time.
      case "0":
        PlayerPrefs.SetInt("SpecialBall", 0);
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        audio.PlayOneShot(audioClip);
        pitcherTrue();
        Time.timeScale = 1;
        break;
        
      // Ball buttons are named by their SpecialBall number. A locked ball opens the shop on its
      // item panel; an unlocked ball is equipped straight away.
      case "1":
        // Only a stored 0 (including a missing key) counts as locked here. The game stays paused
        // and the pitcher stays hidden while the shop is open.
        if (PlayerPrefs.GetInt("SuperBallUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          SB_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          // Equipping writes SpecialBall before pitcherTrue, because pitcherTrue reads that value
          // to send to buttonPause.
          PlayerPrefs.SetInt("SpecialBall",1);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      // Cases "2" to "14" repeat the pattern of case "1", each with its own unlock key, item panel
      // and SpecialBall value.
      case "2":
        if (PlayerPrefs.GetInt("IronBallUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          IB_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",2);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      case "3":
        if (PlayerPrefs.GetInt("SoccerBallUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          SC_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",3);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      case "4":
        if (PlayerPrefs.GetInt("BombBallUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          BB_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",4);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      case "5":
        if (PlayerPrefs.GetInt("GrenadeBallUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          GB_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",5);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      case "6":
        if (PlayerPrefs.GetInt("KnuckleBallUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          KB_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",6);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      case "7":
        if (PlayerPrefs.GetInt("MiniRocketUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          MR_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",7);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      case "8":
        if (PlayerPrefs.GetInt("BigRocketUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          BR_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",8);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
        
      case "9":
        if (PlayerPrefs.GetInt("NaparmXUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          NX_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",9);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;
      
      
      case "10":
        if (PlayerPrefs.GetInt("LaserBeamUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          LB_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",10);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();         
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip); 
        break;   
      
      case "11":
        if (PlayerPrefs.GetInt("BB-ShotUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          BS_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",11);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);
        break;    

      case "12":
        if (PlayerPrefs.GetInt("IB-ShotUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          IS_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",12);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);       
        break;  
        
      case "13":
        if (PlayerPrefs.GetInt("SB-ShotUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          SS_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",13);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);        
        break;    
        
      case "14":
        if (PlayerPrefs.GetInt("GB-ShotUnlock") == 0) {
          ballBuyMenu.gameObject.SetActive(true); 
          PauseMenu.gameObject.SetActive(false);
          GS_ITEM.gameObject.SetActive(true);
          audio.PlayOneShot(audioClip);
        }else {
          PlayerPrefs.SetInt("SpecialBall",14);
          ballBuyMenu.gameObject.SetActive(false); 
          PauseMenu.gameObject.SetActive(false);
          pitcherTrue();
          Time.timeScale = 1;
        }
        audio.PlayOneShot(audioClip);       
        break;                

      // Pausing freezes game time by setting timeScale to 0 and hides the pitcher. Update keeps
      // running, so the menu buttons still respond.
      case "NGUIPauseBtn":
        PauseMenu.gameObject.SetActive(true);
        pitcherFalse();
        Time.timeScale = 0;
        audio.PlayOneShot(audioClip);
        break;

      // Resume does the same as Close: it closes both overlays, resets the shop and restores time
      // and the pitcher.
      case "NGUIResumeBtn":
        print("resumeTouch");
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        BuyItemFalse();
        Time.timeScale = 1;
        pitcherTrue();     
        audio.PlayOneShot(audioClip);
        break;
      
      
      // Restart reloads the current scene so that Start rebuilds everything from PlayerPrefs. Time
      // is reset because timeScale carries over into the new scene.
      case "NGUIRestartBtn":
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        Application.LoadLevel(currentScene);
        audio.PlayOneShot(audioClip);
        Time.timeScale = 1;
        break;
      
      
      // The Home button always loads the scene named "MainMenu", with the large activity indicator
      // shown while it loads.
      case "NGUIHomeBtn":
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        Application.LoadLevel("MainMenu");
        audio.PlayOneShot(audioClip);
        Time.timeScale = 1;
        break;
      
      
      // Saving difficulty and reloading the scene is how a difficulty change takes effect: Start
      // reads the new value and rebuilds the pitcher, catcher, fence and mode objects. For
      // example, "easy" stores 1, and after the reload easySelectedMark is shown.
      case "easy":
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        PlayerPrefs.SetInt("difficulty",1);
        Application.LoadLevel(currentScene);
        audio.PlayOneShot(audioClip);
        Time.timeScale = 1;
        break;
        
      
      case "normal":
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        PlayerPrefs.SetInt("difficulty",2);
        Application.LoadLevel(currentScene);
        audio.PlayOneShot(audioClip);
        Time.timeScale = 1;
        break;
       
       
      case "hard":
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        PlayerPrefs.SetInt("difficulty",3);
        Application.LoadLevel(currentScene);
        audio.PlayOneShot(audioClip);
        Time.timeScale = 1;
        break;
        
          
      // Each QS button applies a quality level from 0 to 4 to Unity, saves it, moves the tick mark
      // and sets the detail items to the same tier as Start. QS1 uses level 0, which hides all 16
      // items.
      case "QS1":
        QualitySettings.SetQualityLevel(0);
        PlayerPrefs.SetInt("QualitySettings",0);
        QS1SelectedMark.gameObject.SetActive(true);
        QS2SelectedMark.gameObject.SetActive(false);
        QS3SelectedMark.gameObject.SetActive(false);
        QS4SelectedMark.gameObject.SetActive(false);
        QS5SelectedMark.gameObject.SetActive(false);
        
        if (qualitySetItem1 == null) {
              
        }else {
          qualitySetItem1.gameObject.SetActive(false);
        }
        
        if (qualitySetItem2 == null) {
              
        }else {
          qualitySetItem2.gameObject.SetActive(false);
        }
        
        if (qualitySetItem3 == null) {
              
        }else {
          qualitySetItem3.gameObject.SetActive(false);
        }
        
        if (qualitySetItem4 == null) {
              
        }else {
          qualitySetItem4.gameObject.SetActive(false);
        }
        
        if (qualitySetItem5 == null) {
              
        }else {
          qualitySetItem5.gameObject.SetActive(false);
        }
        
        if (qualitySetItem6 == null) {
              
        }else {
          qualitySetItem6.gameObject.SetActive(false);
        }
        
        if (qualitySetItem7 == null) {
              
        }else {
          qualitySetItem7.gameObject.SetActive(false);
        }
        
        if (qualitySetItem8 == null) {
              
        }else {
          qualitySetItem8.gameObject.SetActive(false);
        }
        
        if (qualitySetItem9 == null) {
              
        }else {
          qualitySetItem9.gameObject.SetActive(false);
        }
        
        if (qualitySetItem10 == null) {
              
        }else {
          qualitySetItem10.gameObject.SetActive(false);
        }
        
        if (qualitySetItem11 == null) {
              
        }else {
          qualitySetItem11.gameObject.SetActive(false);
        }
        
        if (qualitySetItem12 == null) {
              
        }else {
          qualitySetItem12.gameObject.SetActive(false);
        }
        
        if (qualitySetItem13 == null) {
              
        }else {
          qualitySetItem13.gameObject.SetActive(false);
        }
        
        if (qualitySetItem14 == null) {
              
        }else {
          qualitySetItem14.gameObject.SetActive(false);
        }
        
        if (qualitySetItem15 == null) {
              
        }else {
          qualitySetItem15.gameObject.SetActive(false);
        }
        
        if (qualitySetItem16 == null) {
              
        }else {
          qualitySetItem16.gameObject.SetActive(false);
        }
        audio.PlayOneShot(audioClip);
        break;
        
        
      // QS2 uses level 1, which shows only qualitySetItem1.
      case "QS2":
        QualitySettings.SetQualityLevel(1);
        QS1SelectedMark.gameObject.SetActive(false);
        QS2SelectedMark.gameObject.SetActive(true);
        QS3SelectedMark.gameObject.SetActive(false);
        QS4SelectedMark.gameObject.SetActive(false);
        QS5SelectedMark.gameObject.SetActive(false);
        PlayerPrefs.SetInt("QualitySettings",1);
        if (qualitySetItem1 == null) {
              
        }else {
          qualitySetItem1.gameObject.SetActive(true);
        }
        
        if (qualitySetItem2 == null) {
              
        }else {
          qualitySetItem2.gameObject.SetActive(false);
        }
        
        if (qualitySetItem3 == null) {
              
        }else {
          qualitySetItem3.gameObject.SetActive(false);
        }
        
        if (qualitySetItem4 == null) {
              
        }else {
          qualitySetItem4.gameObject.SetActive(false);
        }
        
        if (qualitySetItem5 == null) {
              
        }else {
          qualitySetItem5.gameObject.SetActive(false);
        }
        
        if (qualitySetItem6 == null) {
              
        }else {
          qualitySetItem6.gameObject.SetActive(false);
        }
        
        if (qualitySetItem7 == null) {
              
        }else {
          qualitySetItem7.gameObject.SetActive(false);
        }
        
        if (qualitySetItem8 == null) {
              
        }else {
          qualitySetItem8.gameObject.SetActive(false);
        }
        
        if (qualitySetItem9 == null) {
              
        }else {
          qualitySetItem9.gameObject.SetActive(false);
        }
        
        if (qualitySetItem10 == null) {
              
        }else {
          qualitySetItem10.gameObject.SetActive(false);
        }
        
        if (qualitySetItem11 == null) {
              
        }else {
          qualitySetItem11.gameObject.SetActive(false);
        }
        
        if (qualitySetItem12 == null) {
              
        }else {
          qualitySetItem12.gameObject.SetActive(false);
        }
        
        if (qualitySetItem13 == null) {
              
        }else {
          qualitySetItem13.gameObject.SetActive(false);
        }
        
        if (qualitySetItem14 == null) {
              
        }else {
          qualitySetItem14.gameObject.SetActive(false);
        }
        
        if (qualitySetItem15 == null) {
              
        }else {
          qualitySetItem15.gameObject.SetActive(false);
        }
        
        if (qualitySetItem16 == null) {
              
        }else {
          qualitySetItem16.gameObject.SetActive(false);
        }
        audio.PlayOneShot(audioClip);
        break;
        
      
      // QS3 uses level 2, which shows items 1 to 9 and hides items 10 to 16.
      case "QS3":
        QualitySettings.SetQualityLevel(2);
        QS1SelectedMark.gameObject.SetActive(false);
        QS2SelectedMark.gameObject.SetActive(false);
        QS3SelectedMark.gameObject.SetActive(true);
        QS4SelectedMark.gameObject.SetActive(false);
        QS5SelectedMark.gameObject.SetActive(false);
        PlayerPrefs.SetInt("QualitySettings",2);
        if (qualitySetItem1 == null) {
              
        }else {
          qualitySetItem1.gameObject.SetActive(true);
        }
        
        if (qualitySetItem2 == null) {
              
        }else {
          qualitySetItem2.gameObject.SetActive(true);
        }
        
        if (qualitySetItem3 == null) {
              
        }else {
          qualitySetItem3.gameObject.SetActive(true);
        }
        
        if (qualitySetItem4 == null) {
              
        }else {
          qualitySetItem4.gameObject.SetActive(true);
        }
        
        if (qualitySetItem5 == null) {
              
        }else {
          qualitySetItem5.gameObject.SetActive(true);
        }
        
        if (qualitySetItem6 == null) {
              
        }else {
          qualitySetItem6.gameObject.SetActive(true);
        }
        
        if (qualitySetItem7 == null) {
              
        }else {
          qualitySetItem7.gameObject.SetActive(true);
        }
        
        if (qualitySetItem8 == null) {
              
        }else {
          qualitySetItem8.gameObject.SetActive(true);
        }
        
        if (qualitySetItem9 == null) {
              
        }else {
          qualitySetItem9.gameObject.SetActive(true);
        }
        
        if (qualitySetItem10 == null) {
              
        }else {
          qualitySetItem10.gameObject.SetActive(false);
        }
        
        if (qualitySetItem11 == null) {
              
        }else {
          qualitySetItem11.gameObject.SetActive(false);
        }
        
        if (qualitySetItem12 == null) {
              
        }else {
          qualitySetItem12.gameObject.SetActive(false);
        }
        
        if (qualitySetItem13 == null) {
              
        }else {
          qualitySetItem13.gameObject.SetActive(false);
        }
        
        if (qualitySetItem14 == null) {
              
        }else {
          qualitySetItem14.gameObject.SetActive(false);
        }
        
        if (qualitySetItem15 == null) {
              
        }else {
          qualitySetItem15.gameObject.SetActive(false);
        }
        
        if (qualitySetItem16 == null) {
              
        }else {
          qualitySetItem16.gameObject.SetActive(false);
        }
        audio.PlayOneShot(audioClip);
        break;
        
      
      // QS4 uses level 3, which shows all 16 items.
      case "QS4":
        QualitySettings.SetQualityLevel(3);
        PlayerPrefs.SetInt("QualitySettings",3);
        QS1SelectedMark.gameObject.SetActive(false);
        QS2SelectedMark.gameObject.SetActive(false);
        QS3SelectedMark.gameObject.SetActive(false);
        QS4SelectedMark.gameObject.SetActive(true);
        QS5SelectedMark.gameObject.SetActive(false);
        if (qualitySetItem1 == null) {
              
        }else {
          qualitySetItem1.gameObject.SetActive(true);
        }
        
        if (qualitySetItem2 == null) {
              
        }else {
          qualitySetItem2.gameObject.SetActive(true);
        }
        
        if (qualitySetItem3 == null) {
              
        }else {
          qualitySetItem3.gameObject.SetActive(true);
        }
        
        if (qualitySetItem4 == null) {
              
        }else {
          qualitySetItem4.gameObject.SetActive(true);
        }
        
        if (qualitySetItem5 == null) {
              
        }else {
          qualitySetItem5.gameObject.SetActive(true);
        }
        
        if (qualitySetItem6 == null) {
              
        }else {
          qualitySetItem6.gameObject.SetActive(true);
        }
        
        if (qualitySetItem7 == null) {
              
        }else {
          qualitySetItem7.gameObject.SetActive(true);
        }
        
        if (qualitySetItem8 == null) {
              
        }else {
          qualitySetItem8.gameObject.SetActive(true);
        }
        
        if (qualitySetItem9 == null) {
              
        }else {
          qualitySetItem9.gameObject.SetActive(true);
        }
        
        if (qualitySetItem10 == null) {
              
        }else {
          qualitySetItem10.gameObject.SetActive(true);
        }
        
        if (qualitySetItem11 == null) {
              
        }else {
          qualitySetItem11.gameObject.SetActive(true);
        }
        
        if (qualitySetItem12 == null) {
              
        }else {
          qualitySetItem12.gameObject.SetActive(true);
        }
        
        if (qualitySetItem13 == null) {
              
        }else {
          qualitySetItem13.gameObject.SetActive(true);
        }
        
        if (qualitySetItem14 == null) {
              
        }else {
          qualitySetItem14.gameObject.SetActive(true);
        }
        
        if (qualitySetItem15 == null) {
              
        }else {
          qualitySetItem15.gameObject.SetActive(true);
        }
        
        if (qualitySetItem16 == null) {
              
        }else {
          qualitySetItem16.gameObject.SetActive(true);
        }
        audio.PlayOneShot(audioClip);
        break;
       
       
      // QS5 uses level 4. The items look the same as under QS4, and only the quality level and the
      // tick mark differ.
      case "QS5":
        QualitySettings.SetQualityLevel(4);
        PlayerPrefs.SetInt("QualitySettings",4);
        QS1SelectedMark.gameObject.SetActive(false);
        QS2SelectedMark.gameObject.SetActive(false);
        QS3SelectedMark.gameObject.SetActive(false);
        QS4SelectedMark.gameObject.SetActive(false);
        QS5SelectedMark.gameObject.SetActive(true);
        if (qualitySetItem1 == null) {
              
        }else {
          qualitySetItem1.gameObject.SetActive(true);
        }
        
        if (qualitySetItem2 == null) {
              
        }else {
          qualitySetItem2.gameObject.SetActive(true);
        }
        
        if (qualitySetItem3 == null) {
              
        }else {
          qualitySetItem3.gameObject.SetActive(true);
        }
        
        if (qualitySetItem4 == null) {
              
        }else {
          qualitySetItem4.gameObject.SetActive(true);
        }
        
        if (qualitySetItem5 == null) {
              
        }else {
          qualitySetItem5.gameObject.SetActive(true);
        }
        
        if (qualitySetItem6 == null) {
              
        }else {
          qualitySetItem6.gameObject.SetActive(true);
        }
        
        if (qualitySetItem7 == null) {
              
        }else {
          qualitySetItem7.gameObject.SetActive(true);
        }
        
        if (qualitySetItem8 == null) {
              
        }else {
          qualitySetItem8.gameObject.SetActive(true);
        }
        
        if (qualitySetItem9 == null) {
              
        }else {
          qualitySetItem9.gameObject.SetActive(true);
        }
        
        if (qualitySetItem10 == null) {
              
        }else {
          qualitySetItem10.gameObject.SetActive(true);
        }
        
        if (qualitySetItem11 == null) {
              
        }else {
          qualitySetItem11.gameObject.SetActive(true);
        }
        
        if (qualitySetItem12 == null) {
              
        }else {
          qualitySetItem12.gameObject.SetActive(true);
        }
        
        if (qualitySetItem13 == null) {
              
        }else {
          qualitySetItem13.gameObject.SetActive(true);
        }
        
        if (qualitySetItem14 == null) {
              
        }else {
          qualitySetItem14.gameObject.SetActive(true);
        }
        
        if (qualitySetItem15 == null) {
              
        }else {
          qualitySetItem15.gameObject.SetActive(true);
        }
        
        if (qualitySetItem16 == null) {
              
        }else {
          qualitySetItem16.gameObject.SetActive(true);
        }
        audio.PlayOneShot(audioClip);
        break;
        
      // The three link buttons close both menus, show a small activity indicator, open an external
      // page and unpause time. Unlike Close, they do not call pitcherTrue.
      case "fbCood":
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
        Handheld.StartActivityIndicator();
        Application.OpenURL("http://facebook.com/ExampleGamePage");
        Time.timeScale = 1;
        break;
        
      case "follow":
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
        Handheld.StartActivityIndicator();
        Application.OpenURL("https://twitter.com/example_dev");
        Time.timeScale = 1;
        break;
        
      case "review":
        ballBuyMenu.gameObject.SetActive(false); 
        PauseMenu.gameObject.SetActive(false);
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
        Handheld.StartActivityIndicator();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pitchgame");
        Time.timeScale = 1;
        break;
        
    }
    // Cleared after every dispatch, including names that match no case, so each click is handled
    // only once.
    click_bt_name = string.Empty;
  }
}
