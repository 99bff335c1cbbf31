/*
 * Checks the MuffinRushAssets catalogue: one currency, five packs listed by ascending currency
 * amount and all paying that currency, and goods listed in the single category's order, each
 * priced in that currency.
 */
using System.Linq;
using Soomla.Store;
using Soomla.Store.Example;
using Xunit;

public class MuffinRushAssetsTests {

  [Fact]
  public void CatalogueHasOneCurrencyPacksSmallestFirstAndGoodsInCategoryOrder() {
    MuffinRushAssets assets = new MuffinRushAssets();
    VirtualCurrency currency = Assert.Single(assets.GetCurrencies());
    Assert.Equal(MuffinRushAssets.MUFFIN_CURRENCY_ITEM_ID, currency.ItemId);

    VirtualCurrencyPack[] packs = assets.GetCurrencyPacks();
    Assert.Equal(5, packs.Length);
    // Comparing the sorted amounts with the listed ones lets equal amounts pass but fails on any
    // drop, such as 10, 50, 40.
    Assert.Equal(packs.Select(p => p.CurrencyAmount).OrderBy(a => a), packs.Select(p => p.CurrencyAmount));
    Assert.All(packs, p => Assert.Equal(currency.ItemId, p.CurrencyItemId));

    VirtualGood[] goods = assets.GetGoods();
    Assert.Equal(Assert.Single(assets.GetCategories()).GoodItemIds, goods.Select(g => g.ItemId));
    Assert.All(goods, g => Assert.Equal(currency.ItemId, Assert.IsType<PurchaseWithVirtualItem>(g.PurchaseType).TargetItemId));
  }
}
