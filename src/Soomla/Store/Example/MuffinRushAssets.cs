using System;
using Soomla;
using Soomla.Store;

namespace Soomla.Store.Example
{
	/// <summary>
	/// Supplies the shop catalogue through the IStoreAssets getters at the bottom; the static
	/// fields below are the objects those getters hand out.
	/// </summary>
	public class MuffinRushAssets : IStoreAssets {
		/** Consts **/
		
		public const string MUFFIN_CURRENCY_ITEM_ID = "currency_muffin";
		/// <summary>
		/// The number in each product ID equals the coin amount of the pack that sells under it,
		/// e.g. "6000_coins" for the 6000-coin pack.
		/// </summary>
		public const string TENMUFF_PACK_PRODUCT_ID = "1000_coins";
		public const string FIFTYMUFF_PACK_PRODUCT_ID = "6000_coins";
		public const string HUNDMUFF_PACK_PRODUCT_ID = "13000_coins";
		public const string FOURHUNDMUFF_PACK_PRODUCT_ID = "55000_coins";
		public const string THOUSANDMUFF_PACK_PRODUCT_ID = "150000_coins";
		public const string MUFFINCAKE_ITEM_ID = "fruit_cake";
		public const String PAVLOVA_ITEM_ID = "pavlova";
		public const string CHOCLATECAKE_ITEM_ID = "chocolate_cake";
		public const string CREAMCUP_ITEM_ID = "cream_cup";
		public const string NO_ADS_LIFETIME_PRODUCT_ID = "no_ads";
		/// <summary>
		/// These IDs are used both by the goods below and by GENERAL_CATEGORY, so changing one here
		/// changes it in both places.
		/// </summary>
		public const string SUPERBALL_ITEM_ID = "super_ball";
		public const string IRONBALL_ITEM_ID = "iron_ball";
		public const string SOCCERBALL_ITEM_ID = "soccer_ball";
		public const string BOMBBALL_ITEM_ID = "bomb_ball";
		public const string GRENADEBALL_ITEM_ID = "grenade_ball";
		public const string KNUCKLEBALL_ITEM_ID = "knuckle_ball";
		public const string MINIROCKET_ITEM_ID = "minirocket_ball";
		public const string BIGROCKET_ITEM_ID  = "bigrocket_ball";
		public const string NAPARMX_ITEM_ID = "naparmx_ball";
		public const string LAZERBALL_ITEM_ID = "lazerball_ball";
		public const string BSHOT_ITEM_ID = "b_shot";
		public const string ISHOT_ITEM_ID = "i_shot";
		public const string SSHOT_ITEM_ID = "s_shot";
		public const string GSHOT_ITEM_ID = "g_shot";
		
		/** Virtual Currencies **/
		
		public static VirtualCurrency MUFFIN_CURRENCY = new VirtualCurrency(
			"Muffins",                                          // Name
			"",                                                 // Description
			MUFFIN_CURRENCY_ITEM_ID                             // Item ID
		);
		
		/** Virtual Currency Packs **/
		
		public static VirtualCurrencyPack TENMUFF_PACK = new VirtualCurrencyPack(
			"1000 Coins",                                        // Name
			"This is 1000 Coins.",          					// Description
			"muffins_1000",                                      // Item ID
			1000,                                               // Number of currencies in the pack
			MUFFIN_CURRENCY_ITEM_ID,                            // the currency associated with this pack
			new PurchaseWithMarket(TENMUFF_PACK_PRODUCT_ID, 0.99) // Purchase type and price
		);
		
		/// <summary>
		/// Bigger packs give more coins per unit of price: 1000/0.99 ≈ 1010, 6000/4.99 ≈ 1202,
		/// 13000/9.99 ≈ 1301, 55000/39.99 ≈ 1375, 150000/99.99 ≈ 1500.
		/// </summary>
		public static VirtualCurrencyPack FIFTYMUFF_PACK = new VirtualCurrencyPack(
			"6000 Coins",                                        // Name
			"This is 6000 Coins.",                    			// Description
			"muffins_6000",                                      // Item ID
			6000,                                               // Number of currencies in the pack
			MUFFIN_CURRENCY_ITEM_ID,                            // the currency associated with this pack
			new PurchaseWithMarket(FIFTYMUFF_PACK_PRODUCT_ID, 4.99) // Purchase type and price
		);
		
		/// <summary>
		/// Packs and goods name their currency by MUFFIN_CURRENCY_ITEM_ID, MUFFIN_CURRENCY's item ID,
		/// so they point at the one currency in GetCurrencies.
		/// </summary>
		public static VirtualCurrencyPack HUNDMUFF_PACK = new VirtualCurrencyPack(
			"13000 Coins",                                        // Name
			"This is 13000 Coins.",               				// Description
			"muffins_13000",                                      // Item ID
			13000,                                               // Number of currencies in the pack
			MUFFIN_CURRENCY_ITEM_ID,                            // the currency associated with this pack
			new PurchaseWithMarket(HUNDMUFF_PACK_PRODUCT_ID, 9.99) // Purchase type and price
		);
		
		public static VirtualCurrencyPack FOURHUNDMUFF_PACK = new VirtualCurrencyPack(
			"55000 Coins",                                        // Name
			"This is 55000 Coins.",                               // Description
			"muffins_55000",                                      // Item ID
			55000,                                               // Number of currencies in the pack
			MUFFIN_CURRENCY_ITEM_ID,                            // the currency associated with this pack
			new PurchaseWithMarket(FOURHUNDMUFF_PACK_PRODUCT_ID, 39.99) // Purchase type and price
		);
		
		/// <summary>
		/// The pack item IDs ("muffins_...") differ from the market product IDs ("..._coins"); the
		/// product ID goes to PurchaseWithMarket, the item ID identifies the pack in the catalogue.
		/// </summary>
		public static VirtualCurrencyPack THOUSANDMUFF_PACK = new VirtualCurrencyPack(
			"150000 Coins",                                        // Name
			"This is 150000 Coins.",                              // Description
			"muffins_150000",                                      // Item ID
			150000,                                               // Number of currencies in the pack
			MUFFIN_CURRENCY_ITEM_ID,                            // the currency associated with this pack
			new PurchaseWithMarket(THOUSANDMUFF_PACK_PRODUCT_ID, 99.99) // Purchase type and price
		);

		
		/** Virtual Goods **/

		public static VirtualGood SUPERBALL_GOOD = new SingleUseVG(
			"Super Ball",                                 			// Name
			"This item is 1 Super Ball.",          		// Description
			SUPERBALL_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 5) // Purchase type and price
		);

		/// <summary>
		/// Single-use goods can be bought again and again, each purchase adding one unit paid in
		/// coins.
		/// </summary>
		public static VirtualGood IRONBALL_GOOD = new SingleUseVG(
			"Iron Ball",                                 			// Name
			"This item is 1 Iron Ball.",          		// Description
			IRONBALL_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 10) // Purchase type and price
		);

		public static VirtualGood SOCCERBALL_GOOD = new SingleUseVG(
			"Soccer Ball",                                 			// Name
			"This item is 1 Soccer Ball.",          		// Description
			SOCCERBALL_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 10) // Purchase type and price
		);
        
        public static VirtualGood BOMBBALL_GOOD = new SingleUseVG(
			"Bomb Ball",                                 			// Name
			"This item is 1 Bomb Ball.",          		// Description
			BOMBBALL_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 15) // Purchase type and price
		);
        
        public static VirtualGood GRENADEBALL_GOOD = new SingleUseVG(
			"Grenade Ball",                                 			// Name
			"This item is 1 Grenade Ball.",          		// Description
			GRENADEBALL_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 15) // Purchase type and price
		);
        
        /// <summary>
        /// At 1 coin this is the cheapest good; a 1000-coin pack buys 1000 of them.
        /// </summary>
        public static VirtualGood KNUCKLEBALL_GOOD = new SingleUseVG(
			"Knuckle Ball",                                 			// Name
			"This item is 1 Knuckle Ball.",          		// Description
			KNUCKLEBALL_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 1) // Purchase type and price
		);
        
        public static VirtualGood MINIROCKET_GOOD = new SingleUseVG(
			"Mini-Rocket",                                 			// Name
			"This item is 1 Mini-Rocket.",          		// Description
			MINIROCKET_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 20) // Purchase type and price
		);
        
        public static VirtualGood BIGROCKET_GOOD = new SingleUseVG(
			"Big-Rocket",                                 			// Name
			"This item is 1 Big-Rocket.",          		// Description
			BIGROCKET_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 20) // Purchase type and price
		);
        
        /// <summary>
        /// At 100 coins this is the most expensive good; a 1000-coin pack buys 10 of them.
        /// </summary>
        public static VirtualGood NAPARMX_GOOD = new SingleUseVG(
			"NaparmX",                                 			// Name
			"This item is 1 NaparmX.",          		// Description
			NAPARMX_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 100) // Purchase type and price
		);
        
        public static VirtualGood LAZERBALL_GOOD = new SingleUseVG(
			"Laser beam",                                 			// Name
			"This item is 1 Laser beam.",          		// Description
			LAZERBALL_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 10) // Purchase type and price
		);
        
        /// <summary>
        /// The four shotguns cost 50, 80, 80 and 90 coins.
        /// </summary>
        public static VirtualGood BSHOT_GOOD = new SingleUseVG(
			"BB-Shotgun",                                 			// Name
			"This item is 1 BB-Shotgun.",          		// Description
			BSHOT_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 50) // Purchase type and price
		);
        
        public static VirtualGood ISHOT_GOOD = new SingleUseVG(
			"IB-Shotgun",                                 			// Name
			"This item is 1 IB-Shotgun.",          		// Description
			ISHOT_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 80) // Purchase type and price
		);
        
        public static VirtualGood SSHOT_GOOD = new SingleUseVG(
			"SB-Shotgun",                                 			// Name
			"This item is 1 SB-Shotgun.",          		// Description
			SSHOT_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 80) // Purchase type and price
		);
        
        public static VirtualGood GSHOT_GOOD = new SingleUseVG(
			"GB-Shotgun",                                 			// Name
			"This item is 1 GB-Shotgun.",          		// Description
			GSHOT_ITEM_ID,                            			// Item ID
		    new PurchaseWithVirtualItem(MUFFIN_CURRENCY_ITEM_ID, 90) // Purchase type and price
		);

		
		/** Virtual Categories **/
		
		public static VirtualCategory GENERAL_CATEGORY = new VirtualCategory(
			"General", new System.Collections.Generic.List<string>(new string[]{ SUPERBALL_ITEM_ID, IRONBALL_ITEM_ID, SOCCERBALL_ITEM_ID, BOMBBALL_ITEM_ID, GRENADEBALL_ITEM_ID, KNUCKLEBALL_ITEM_ID, MINIROCKET_ITEM_ID, BIGROCKET_ITEM_ID, NAPARMX_ITEM_ID, LAZERBALL_ITEM_ID, BSHOT_ITEM_ID, ISHOT_ITEM_ID, SSHOT_ITEM_ID, GSHOT_ITEM_ID  })
		);
		

		
		/** Lifetime VGs **/

		public static VirtualGood NO_ADS_LTVG = new LifetimeVG(
			"No Ads",                                                          // Name
			"No More Ads!",                                // Description
			NO_ADS_LIFETIME_PRODUCT_ID,                                                     // Item ID
		    new PurchaseWithMarket(NO_ADS_LIFETIME_PRODUCT_ID, 0.99)				   // Purchase type and price
		);

		public int GetVersion() {
			return 0;
		}

		public VirtualCurrency[] GetCurrencies() {
			return new VirtualCurrency[]{MUFFIN_CURRENCY};
		}

		/// <summary>
		/// Holds the same fourteen goods as GENERAL_CATEGORY lists by ID, in the same order.
		/// </summary>
		public VirtualGood[] GetGoods() {
			return new VirtualGood[]{SUPERBALL_GOOD, IRONBALL_GOOD, SOCCERBALL_GOOD, BOMBBALL_GOOD, GRENADEBALL_GOOD, KNUCKLEBALL_GOOD, MINIROCKET_GOOD, BIGROCKET_GOOD, NAPARMX_GOOD, LAZERBALL_GOOD, BSHOT_GOOD, ISHOT_GOOD, SSHOT_GOOD, GSHOT_GOOD};
		}
		
		/// <summary>
		/// Packs are listed from the smallest amount (1000) to the largest (150000).
		/// </summary>
		public VirtualCurrencyPack[] GetCurrencyPacks() {
			return new VirtualCurrencyPack[]{TENMUFF_PACK, FIFTYMUFF_PACK, HUNDMUFF_PACK, FOURHUNDMUFF_PACK, THOUSANDMUFF_PACK};
		}

		/// <summary>
		/// Every array getter here builds a new array on each call, so a caller changing the array
		/// does not change what later calls return.
		/// </summary>
		public VirtualCategory[] GetCategories() {
			return new VirtualCategory[]{GENERAL_CATEGORY};
		}
	}
}
