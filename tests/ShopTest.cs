/*
 * Opens the shop from the main menu with no coins and checks that each purchase is refused with
 * its price, and that the coin button's billing request pays nothing.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The shop, behind its checks: with no coins nothing is bought, and billing does not pay.
/// </summary>
public class ShopTest : GameTest
{
	static void Shop()
	{
		MainMenu();
		Click("Shop");
	}

	[Fact]
	public void BarrierWithoutCoinsAsksFor300AndClosingReturnsToTheShop()
	{
		Shop();
		Click("BruceForce");
		Run(0.1f);
		Assert.True(Shows("You need 300 Coins!"));
		// Closing the message with verde returns to the price list, and no barrier ammunition is
		// saved.
		Click("verde");
		Run(0.1f);
		Assert.True(Shows("Price"));
		Assert.Equal(0, PlayerPrefs.GetInt("BalasTerreno"));
	}

	[Fact]
	public void FullGameWithoutCoinsAsksFor6000()
	{
		Shop();
		Click("FGame");
		Run(0.1f);
		Assert.True(Shows("You need 6000 Coins!"));
		Assert.Equal(0, PlayerPrefs.GetInt("FullGame"));
	}

	[Fact]
	public void CoinButtonAsksBillingWhichDoesNotPay()
	{
		Shop();
		Assert.Contains("GoogleIAB: purchase of \"coins\"", Output(() => Click("moedaskin")));
		Run(0.1f);
		// The first control's text stays "0" and no coins are saved after the billing request.
		Assert.Equal("0", Engine.controls[0].text);
		Assert.Equal(0, PlayerPrefs.GetInt("moedas"));
	}
}
