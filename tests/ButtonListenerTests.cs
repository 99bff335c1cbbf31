/*
 * Tests drive the ButtonListener script through a scripted Scene, with each string handed to Frame
 * acting as one frame's button press or key. The tests check the effects through GameObject active
 * flags, PlayerPrefs values, Time.timeScale, Application.loadedLevelName and captured console
 * text. xUnit builds a fresh class instance for each test, so the constructor's reset runs before
 * every test. Each test reads the shared static state its own steps leave behind.
 */
using System;
using System.IO;
using Soomla.Store;
using Soomla.Store.Example;
using UnityEngine;
using Xunit;

// The scripts share static state (PlayerPrefs, Time, Application), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ButtonListenerTests {
  /// <summary>
  /// Console output goes here so tests can match log lines such as the quality level and the
  /// OpenURL call.
  /// </summary>
  private readonly StringWriter output = new StringWriter();

  /// <summary>
  /// PlayerPrefs and timeScale are reset here because earlier tests leave saved unlocks, difficulty
  /// and a stopped clock in the shared statics.
  /// </summary>
  public ButtonListenerTests() {
    Console.SetOut(output);
    PlayerPrefs.DeleteAll();
    Time.timeScale = 1;
  }

  /// <summary>
  /// The returned scene is reassigned each frame because a frame can load a different level, as
  /// NGUIRestartBtn does, and later presses must go to that new scene.
  /// </summary>
  private static Scene Play(Scene scene, params string[] lines) {
    foreach (string line in lines) scene = scene.Frame(line);
    return scene;
  }

  [Fact]
  public void StartAppliesLanguageSavedUnlocksDifficultyAndQuality() {
    PlayerPrefs.SetInt("SuperBallUnlock", 1);
    PlayerPrefs.SetInt("difficulty", 1);
    PlayerPrefs.SetInt("QualitySettings", 1);
    Time.timeScale = 0;
    string lang = Environment.GetEnvironmentVariable("LANG");
    Environment.SetEnvironmentVariable("LANG", "ja_JP.UTF-8");
    Scene scene = new Scene("Game");
    ButtonListener l = scene.listener;
    l.easySelectedMark.SetActive(false);
    l.easyCatcher.SetActive(false);
    l.QS2SelectedMark.SetActive(false);
    l.easyPitcher = null;
    l.qualitySetItem9 = null;
    scene.Start();
    Environment.SetEnvironmentVariable("LANG", lang);

    Assert.Equal("Japanese", Localization.language);
    Assert.Equal(1, Time.timeScale);
    foreach (GameObject hidden in new[] { l.PauseMenu, l.ballBuyMenu, l.SB_ITEM, l.GS_ITEM, l.SB_ITEM_OK, l.GS_ITEM_OK, l.Buy_Success_WINDOW, l.Buy_Failure_WINDOW }) {
      Assert.False(hidden.activeSelf, hidden.name);
    }
    // These are the price labels Start fills in, while SuperBallUnlock 1 clears only the SB lock
    // icon.
    Assert.Equal("100", l.SB_PRICE.text);
    Assert.Equal("12000", l.NX_PRICE.text);
    Assert.Equal("8500", l.GS_PRICE.text);
    Assert.False(l.lockIcon_SB.activeSelf);
    Assert.True(l.lockIcon_IB.activeSelf);
    Assert.True(l.easySelectedMark.activeSelf);
    Assert.True(l.Pitcher.activeSelf);
    Assert.False(l.hardPitcher.activeSelf);
    Assert.False(l.Catcher.activeSelf);
    Assert.True(l.easyCatcher.activeSelf);
    Assert.False(l.easyMode1.activeSelf);
    Assert.False(l.hardMode3.activeSelf);
    Assert.True(l.QS2SelectedMark.activeSelf);
    Assert.True(l.qualitySetItem1.activeSelf);
    Assert.False(l.qualitySetItem2.activeSelf);
  }

  [Fact]
  public void PauseShowsTheMenuHidesThePitcherAndStopsTime() {
    Scene scene = Play(Scene.Load("Game"), "NGUIPauseBtn");
    Assert.True(scene.listener.PauseMenu.activeSelf);
    Assert.False(scene.listener.Pitcher.activeSelf);
    Assert.Equal(0, Time.timeScale);
  }

  [Fact]
  public void BallPickerSelectsUnlockedBallsAndOpensTheShopOnLockedOnes() {
    Scene scene = Scene.Load("Game");
    ButtonListener l = scene.listener;
    Play(scene, "1");
    Assert.True(l.ballBuyMenu.activeSelf);
    Assert.True(l.SB_ITEM.activeSelf);
    Assert.Equal(0, PlayerPrefs.GetInt("SpecialBall"));

    // Pitcher and time are switched off first, so the asserts below show that choosing an unlocked
    // ball restores both and also updates the buttonPause component.
    PlayerPrefs.SetInt("SuperBallUnlock", 1);
    l.Pitcher.SetActive(false);
    Time.timeScale = 0;
    Play(scene, "1");
    Assert.Equal(1, PlayerPrefs.GetInt("SpecialBall"));
    Assert.Equal(1, scene.buttonPause.specialBallNumber);
    Assert.False(l.ballBuyMenu.activeSelf);
    Assert.False(l.PauseMenu.activeSelf);
    Assert.True(l.Pitcher.activeSelf);
    Assert.Equal(1, Time.timeScale);

    Play(scene, "0");
    Assert.Equal(0, PlayerPrefs.GetInt("SpecialBall"));
  }

  [Fact]
  public void BuyButtonShowsItsConfirmPanelAndCloseResetsTheShop() {
    Scene scene = Scene.Load("Game");
    ButtonListener l = scene.listener;
    Play(scene, "1", "SB_BUY_BTN");
    Assert.False(l.sbBuyButton.activeSelf);
    Assert.True(l.SB_ITEM_OK.activeSelf);

    // Time is stopped so the assert shows Close_BTN resumes it while resetting the buy button and
    // hiding the shop.
    Time.timeScale = 0;
    Play(scene, "Close_BTN");
    Assert.True(l.sbBuyButton.activeSelf);
    Assert.False(l.SB_ITEM.activeSelf);
    Assert.False(l.SB_ITEM_OK.activeSelf);
    Assert.False(l.ballBuyMenu.activeSelf);
    Assert.Equal(1, Time.timeScale);
  }

  [Fact]
  public void PurchaseUnlocksTheBallOnlyWhenTheMuffinsPayItsCataloguePrice() {
    Scene scene = Play(Scene.Load("Game"), "1", "SB_BUY_BTN", "SB_YES_BTN");
    ButtonListener l = scene.listener;
    Assert.True(l.Buy_Failure_WINDOW.activeSelf);
    Assert.Equal(0, PlayerPrefs.GetInt("SuperBallUnlock"));
    Assert.True(l.lockIcon_SB.activeSelf);

    Play(scene, "Close_BTN");
    StoreInventory.GiveItem(MuffinRushAssets.MUFFIN_CURRENCY_ITEM_ID, 5);
    Play(scene, "1", "SB_BUY_BTN", "SB_YES_BTN");
    Assert.True(l.Buy_Success_WINDOW.activeSelf);
    Assert.False(l.Buy_Failure_WINDOW.activeSelf);
    Assert.Equal(1, PlayerPrefs.GetInt("SuperBallUnlock"));
    Assert.Equal(1, PlayerPrefs.GetInt("SpecialBall"));
    Assert.False(l.lockIcon_SB.activeSelf);

    Play(scene, "SB_YES_BTN");
    Assert.True(l.Buy_Failure_WINDOW.activeSelf);
  }

  [Fact]
  public void ResumeClosesTheMenusAndRestartAndHomeLoadScenes() {
    Scene scene = Scene.Load("Stadium");
    ButtonListener l = scene.listener;
    Play(scene, "1");
    l.Pitcher.SetActive(false);
    Time.timeScale = 0;
    Play(scene, "NGUIResumeBtn");
    Assert.False(l.ballBuyMenu.activeSelf);
    Assert.False(l.SB_ITEM.activeSelf);
    Assert.True(l.Pitcher.activeSelf);
    Assert.Equal(1, Time.timeScale);

    Scene restarted = Play(scene, "NGUIRestartBtn");
    Assert.NotSame(scene, restarted);
    Assert.Equal("Stadium", Application.loadedLevelName);
    Play(restarted, "NGUIHomeBtn");
    Assert.Equal("MainMenu", Application.loadedLevelName);
  }

  [Fact]
  public void DifficultyIsSavedAndTheReloadedSceneShowsItsMode() {
    Scene scene = Play(Scene.Load("Game"), "hard");
    ButtonListener l = scene.listener;
    Assert.Equal(3, PlayerPrefs.GetInt("difficulty"));
    Assert.False(l.Pitcher.activeSelf);
    Assert.False(l.pitcherFence.activeSelf);
    Assert.False(l.Catcher.activeSelf);
    Assert.False(l.easyCatcher.activeSelf);
    Assert.True(l.hardPitcher.activeSelf);
    Assert.True(l.hardCatcher.activeSelf);

    Scene menu = new Scene("MainMenu");
    menu.listener.Pitcher.SetActive(false);
    menu.Start();
    Assert.True(menu.listener.Pitcher.activeSelf);

    Scene marked = new Scene("Game");
    marked.listener.hardSelectedMark.SetActive(false);
    marked.Start();
    Assert.True(marked.listener.hardSelectedMark.activeSelf);
  }

  [Fact]
  public void QualityButtonSetsSavesAndMarksTheLevel() {
    Scene scene = Play(Scene.Load("Game"), "QS3");
    ButtonListener l = scene.listener;
    Assert.Contains("quality level 2", output.ToString());
    Assert.Equal(2, PlayerPrefs.GetInt("QualitySettings"));
    Assert.True(l.QS3SelectedMark.activeSelf);
    Assert.False(l.QS1SelectedMark.activeSelf);
    Assert.False(l.QS5SelectedMark.activeSelf);
    Assert.True(l.qualitySetItem9.activeSelf);
    Assert.False(l.qualitySetItem10.activeSelf);
  }

  [Fact]
  public void LinkClosesTheMenusOpensThePageAndResumes() {
    Scene scene = Play(Scene.Load("Game"), "1");
    Time.timeScale = 0;
    Play(scene, "review");
    Assert.False(scene.listener.ballBuyMenu.activeSelf);
    Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.pitchgame", output.ToString());
    Assert.Equal(1, Time.timeScale);
  }

  [Fact]
  public void BackKeyClosesTheMenusBringsThePitcherBackAndResumes() {
    Scene scene = Play(Scene.Load("Game"), "1", "NGUIPauseBtn", "Escape");
    ButtonListener l = scene.listener;
    Assert.False(l.ballBuyMenu.activeSelf);
    Assert.False(l.PauseMenu.activeSelf);
    Assert.True(l.Pitcher.activeSelf);
    Assert.Equal(1, Time.timeScale);
  }

  [Fact]
  public void PurchaseWindowHidesAndShowsTheActivePitcher() {
    PlayerPrefs.SetInt("difficulty", 3);
    ButtonListener l = Scene.Load("Game").listener;
    l.gameObject.SendMessage("soomlaWindowOpen");
    Assert.False(l.hardPitcher.activeSelf);
    l.gameObject.SendMessage("soomlaWindowClose");
    Assert.True(l.hardPitcher.activeSelf);

    PlayerPrefs.SetInt("difficulty", 2);
    l.gameObject.SendMessage("soomlaWindowOpen");
    Assert.False(l.Pitcher.activeSelf);
    l.gameObject.SendMessage("soomlaWindowClose");
    Assert.True(l.Pitcher.activeSelf);

    PlayerPrefs.SetInt("difficulty", 1);
    l = Scene.Load("Game").listener;
    l.gameObject.SendMessage("soomlaWindowOpen");
    Assert.False(l.easyPitcher.activeSelf);
    l.gameObject.SendMessage("soomlaWindowClose");
    Assert.True(l.easyPitcher.activeSelf);
    Assert.False(l.Pitcher.activeSelf);
  }
}
