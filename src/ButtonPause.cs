using UnityEngine;
using Soomla.Store;
using Soomla.Store.Example;

/// <summary>
/// Sits on buttonPause. It keeps the ball the pitcher throws next, hands the store its catalogue,
/// and buys the shop's goods for ButtonListener's YES buttons, answering through the listener's
/// *BuySuccess and buyFailure methods.
/// </summary>
public class ButtonPause : MonoBehaviour {

  public ButtonListener buttonListener;
  public int specialBallNumber;

  void Start() {
    SoomlaStore.Initialize(new MuffinRushAssets());
  }

  public void changeBall(int ballNumber) {
    specialBallNumber = ballNumber;
  }

  public void SB_BUY() {
    buyItem(MuffinRushAssets.SUPERBALL_ITEM_ID, buttonListener.sbBuySuccess);
  }

  public void IB_BUY() {
    buyItem(MuffinRushAssets.IRONBALL_ITEM_ID, buttonListener.ibBuySuccess);
  }

  public void SC_BUY() {
    buyItem(MuffinRushAssets.SOCCERBALL_ITEM_ID, buttonListener.scBuySuccess);
  }

  public void BB_BUY() {
    buyItem(MuffinRushAssets.BOMBBALL_ITEM_ID, buttonListener.bbBuySuccess);
  }

  public void GB_BUY() {
    buyItem(MuffinRushAssets.GRENADEBALL_ITEM_ID, buttonListener.gbBuySuccess);
  }

  public void KB_BUY() {
    buyItem(MuffinRushAssets.KNUCKLEBALL_ITEM_ID, buttonListener.kbBuySuccess);
  }

  public void MR_BUY() {
    buyItem(MuffinRushAssets.MINIROCKET_ITEM_ID, buttonListener.mrBuySuccess);
  }

  public void BR_BUY() {
    buyItem(MuffinRushAssets.BIGROCKET_ITEM_ID, buttonListener.brBuySuccess);
  }

  public void NX_BUY() {
    buyItem(MuffinRushAssets.NAPARMX_ITEM_ID, buttonListener.nxBuySuccess);
  }

  public void LB_BUY() {
    buyItem(MuffinRushAssets.LAZERBALL_ITEM_ID, buttonListener.lbBuySuccess);
  }

  public void BS_BUY() {
    buyItem(MuffinRushAssets.BSHOT_ITEM_ID, buttonListener.bsBuySuccess);
  }

  public void IS_BUY() {
    buyItem(MuffinRushAssets.ISHOT_ITEM_ID, buttonListener.isBuySuccess);
  }

  public void SS_BUY() {
    buyItem(MuffinRushAssets.SSHOT_ITEM_ID, buttonListener.ssBuySuccess);
  }

  public void GS_BUY() {
    buyItem(MuffinRushAssets.GSHOT_ITEM_ID, buttonListener.gsBuySuccess);
  }

  /// <summary>
  /// The store takes the good's catalogue price; when the balance is too small it refuses with
  /// InsufficientFundsException and the listener shows the failure window.
  /// </summary>
  private void buyItem(string itemId, System.Action buySuccess) {
    try {
      StoreInventory.BuyItem(itemId);
    }catch (InsufficientFundsException) {
      buttonListener.buyFailure();
      return;
    }
    buySuccess();
  }
}
