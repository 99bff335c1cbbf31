// Stand-in for the SOOMLA store plug-in (Soomla.Store): the catalogue types the game's store assets
// build, each keeping what its constructor is given, and the store that buys from that catalogue.
// Balances live in PlayerPrefs; a real-money (market) purchase is always answered unpaid.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Soomla.Store {

  public interface IStoreAssets {
    int GetVersion();
    VirtualCurrency[] GetCurrencies();
    VirtualGood[] GetGoods();
    VirtualCurrencyPack[] GetCurrencyPacks();
    VirtualCategory[] GetCategories();
  }

  public abstract class PurchaseType {
  }

  /// <summary>A price in real money, sold by the market under a product ID.</summary>
  public class PurchaseWithMarket : PurchaseType {
    public readonly string ProductId;
    public readonly double Price;

    public PurchaseWithMarket(string productId, double price) {
      ProductId = productId;
      Price = price;
    }
  }

  /// <summary>A price paid in an amount of another virtual item, such as a currency.</summary>
  public class PurchaseWithVirtualItem : PurchaseType {
    public readonly string TargetItemId;
    public readonly int Amount;

    public PurchaseWithVirtualItem(string targetItemId, int amount) {
      TargetItemId = targetItemId;
      Amount = amount;
    }
  }

  public class VirtualItem {
    public readonly string Name;
    public readonly string Description;
    public readonly string ItemId;

    public VirtualItem(string name, string description, string itemId) {
      Name = name;
      Description = description;
      ItemId = itemId;
    }
  }

  public class PurchasableVirtualItem : VirtualItem {
    public readonly PurchaseType PurchaseType;

    public PurchasableVirtualItem(string name, string description, string itemId, PurchaseType purchaseType)
      : base(name, description, itemId) {
      PurchaseType = purchaseType;
    }
  }

  public class VirtualCurrency : VirtualItem {
    public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId) {
    }
  }

  public class VirtualCurrencyPack : PurchasableVirtualItem {
    public readonly int CurrencyAmount;
    public readonly string CurrencyItemId;

    public VirtualCurrencyPack(string name, string description, string itemId, int currencyAmount, string currencyItemId, PurchaseType purchaseType)
      : base(name, description, itemId, purchaseType) {
      CurrencyAmount = currencyAmount;
      CurrencyItemId = currencyItemId;
    }
  }

  public abstract class VirtualGood : PurchasableVirtualItem {
    protected VirtualGood(string name, string description, string itemId, PurchaseType purchaseType)
      : base(name, description, itemId, purchaseType) {
    }
  }

  /// <summary>A good bought again and again, one unit each time.</summary>
  public class SingleUseVG : VirtualGood {
    public SingleUseVG(string name, string description, string itemId, PurchaseType purchaseType)
      : base(name, description, itemId, purchaseType) {
    }
  }

  /// <summary>A good bought once and kept.</summary>
  public class LifetimeVG : VirtualGood {
    public LifetimeVG(string name, string description, string itemId, PurchaseType purchaseType)
      : base(name, description, itemId, purchaseType) {
    }
  }

  public class VirtualCategory {
    public readonly string Name;
    public readonly List<string> GoodItemIds;

    public VirtualCategory(string name, List<string> goodItemIds) {
      Name = name;
      GoodItemIds = goodItemIds;
    }
  }

  public class InsufficientFundsException : Exception {
    public InsufficientFundsException(string itemId) : base("Not enough " + itemId) {
    }
  }

  public static class SoomlaStore {
    internal static readonly Dictionary<string, PurchasableVirtualItem> items = new Dictionary<string, PurchasableVirtualItem>();

    /// <summary>Keeps the catalogue's goods and currency packs by item ID.</summary>
    public static void Initialize(IStoreAssets storeAssets) {
      items.Clear();
      foreach (VirtualGood good in storeAssets.GetGoods()) items[good.ItemId] = good;
      foreach (VirtualCurrencyPack pack in storeAssets.GetCurrencyPacks()) items[pack.ItemId] = pack;
    }
  }

  public static class StoreInventory {
    private const string BALANCE_KEY = "soomla_balance_";

    /// <summary>
    /// Pays the item's price and adds one of it. A price in a virtual item is taken from that
    /// item's balance; InsufficientFundsException refuses it when the balance is too small, and
    /// refuses every real-money price, which this stand-in always answers unpaid.
    /// </summary>
    public static void BuyItem(string itemId) {
      PurchaseWithVirtualItem price = SoomlaStore.items[itemId].PurchaseType as PurchaseWithVirtualItem;
      if (price == null) {
        Console.WriteLine("market purchase of " + itemId + " unpaid");
        throw new InsufficientFundsException(itemId);
      }
      if (PlayerPrefs.GetInt(BALANCE_KEY + price.TargetItemId) < price.Amount) {
        throw new InsufficientFundsException(price.TargetItemId);
      }
      GiveItem(price.TargetItemId, -price.Amount);
      GiveItem(itemId, 1);
    }

    public static void GiveItem(string itemId, int amount) {
      PlayerPrefs.SetInt(BALANCE_KEY + itemId, PlayerPrefs.GetInt(BALANCE_KEY + itemId) + amount);
    }
  }
}
