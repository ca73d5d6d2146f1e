/*
 * Walks the shop's item browser and the world unlock purchase, then calls the purchase manager's
 * lookups and purchase calls directly. A purchase fails until GoogleIAB has one recorded for the
 * product. Results arrive only after a short Wait, so outcome checks follow a 0.2 s wait.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
	/// <summary>
	/// Gives the index of the item the shop controller shows.
	/// </summary>
	static int Item(Game game) { return game.Find("ShopController").GetComponent<ShopController>().currentItem; }

	[Fact]
	public void BrowsingWrapsByEligibilityAndTheBusPassUnlocksOnlyWhenPaid()
	{
		Game game = new Game();
		game.Press("buttonShop");
		// Without level 30 completed, the shop opens at item 1 and never shows item 0: next goes
		// 1, 2, 1, and previous from 1 gives 2.
		Assert.Equal(1, Item(game));
		Assert.True(game.Find("shopItem1").active);
		game.Press("buttonItemNext");
		game.Press("buttonItemNext");
		Assert.Equal(1, Item(game));
		game.Press("buttonItemPrev");
		Assert.Equal(2, Item(game));
		// A game button prints the store page it opens. Leaving the shop saves the unlocked
		// worlds.
		game.Press("game1");
		Assert.Contains("[open] market://details?id=com.fentaza.infinitesky", game.Printed);
		game.Press("back");
		Assert.Equal("SplashScreen", game.Scene);
		Assert.True(ES2.Exists("unlockedWorlds"));

		// Once level 30 is completed, item 0 is shown first, and browsing wraps from 0 to 2 and
		// back.
		game.Data.completedLevels.Add(30);
		game.Press("buttonShop");
		Assert.Equal(0, Item(game));
		game.Press("buttonItemPrev");
		Assert.Equal(2, Item(game));
		game.Press("buttonItemNext");
		Assert.Equal(0, Item(game));
		// The bus pass opens the unlock dialog. While it is up, next and the Twitter handler
		// change nothing, which is checked by counting opened links.
		game.Press("busPass");
		Engine.Frame();
		Assert.Equal(Game.Say("unlockNotification"), Game.Text(game.Child("dialogBox", "TextMesh")));
		game.Press("buttonItemNext");
		Assert.Equal(0, Item(game));
		int opened = game.Printed.Split('\n').Count(l => l.StartsWith("[open]"));
		game.Find("ShopController").SendMessage("OnButtonTwitter");
		Assert.Equal(opened, game.Printed.Split('\n').Count(l => l.StartsWith("[open]")));

		// Yes with no recorded purchase shows no okay until the result comes, then the failure
		// text. Okay hides the box and leaves only world 1.
		game.Press("yes");
		Assert.Null(game.Find("dialogButtonOkay"));
		game.Wait(0.2f);
		Assert.Equal(Game.Say("unlockFailed"), Game.Text(game.Child("transactionBox", "TextMesh")));
		game.Press("dialogButtonOkay");
		Assert.False(game.Child("ShopController", "transactionBox").active);
		Assert.Equal(new[] { 1 }, game.Data.unlockedWorlds);

		// With the purchase recorded, the same steps succeed: worlds 1 to 3 are saved, the buy is
		// reported, and the browser moves to item 1.
		GoogleIAB.recordTestPurchase(Game.WorldPack);
		game.Press("busPass");
		game.Press("yes");
		game.Wait(0.2f);
		Assert.Equal(Game.Say("unlockSuccess"), Game.Text(game.Child("transactionBox", "TextMesh")));
		Assert.Equal(new[] { 1, 2, 3 }, ES2.LoadList<int>("unlockedWorlds"));
		Assert.Contains("[analytics] event \"Bus Pass is Bought\"", game.Printed);
		Assert.Equal(1, Item(game));
		Assert.True(game.Find("shopItem1").active);
	}

	[Fact]
	public void PurchaseManagerLooksUpProductsAndRefusesASecondPendingPurchase()
	{
		Game game = new Game();
		const string id = Game.WorldPack;
		InAppManager manager = InAppManager.Instance;
		int number;
		string found;
		bool consumable;
		// The one product id maps to number 1 and back. Misses give -666, an empty string, false
		// or null.
		Assert.True(manager.TryGetProductEnum(id, out number) && number == 1);
		Assert.False(manager.TryGetProductEnum("other", out number));
		Assert.Equal(-666, number);
		Assert.True(manager.TryGetProductId(1, out found) && found == id);
		Assert.False(manager.TryGetProductId(2, out found));
		Assert.Equal("", found);
		Assert.True(manager.TryGetConsumableState(id, out consumable) && consumable);
		Assert.False(manager.TryGetConsumableState("other", out consumable) || consumable);
		Assert.Equal(1, manager.FindByProductId(id).productEnum);
		Assert.Null(manager.FindByProductId("other"));
		Assert.Equal(new[] { id }, manager.GetAllProductIds());

		// A second purchase while one is pending is refused. Once the unpaid one fails, a new
		// purchase is accepted.
		Assert.True(manager.TryPurchase(1));
		Assert.False(manager.TryPurchase(1));
		Assert.Contains("Cannot make another purchase", game.Printed);
		game.Wait(0.2f);
		Assert.Contains("IAP FAILED: Purchase not paid", game.Printed);
		Assert.True(manager.TryPurchase(1));
		game.Wait(0.2f);

		// Counts the billing query lines for the product in the printed output.
		System.Func<int> queries = () => game.Printed.Split('\n').Count(l => l.StartsWith("[billing] query " + id));
		int before = queries();
		// Restore and inventory each add one query, but neither reports the recorded purchase as
		// bought or unlocks worlds.
		GoogleIAB.recordTestPurchase(id);
		manager.TryRestorePurchase();
		manager.TryQueryInventory();
		game.Wait(0.2f);
		Assert.Equal(before + 2, queries());
		Assert.DoesNotContain(id + " purchased", game.Printed);
		Assert.Equal(new[] { 1 }, game.Data.unlockedWorlds);
	}
}
