/*
 * Tests the shop's trades of gems for energy and for coins, and the investment reward, each
 * starting from the default balances.
 */
using UnityEngine;
using Xunit;

public class ShopTests : GameTest
{
    ShopManage shop => find<ShopManage>("shop");

    [Fact]
    public void energy_costs_half_its_value_in_gems()
    {
        // 10 energy costs 5 gems, so with none the trade is refused. Six gems then pay it, leaving
        // 1, and energy reaches the cap of 100, so even 1 more is refused.
        ui.playtimes = 90;
        shop.changPlaytimes(10);
        Assert.Equal("钻石不够", message);
        Assert.Equal(90, ui.playtimes);

        ui.diamonds = 6;
        shop.changPlaytimes(10);
        Assert.Equal(1, ui.diamonds);
        Assert.Equal(100, ui.playtimes);
        shop.changPlaytimes(1);
        Assert.Equal("精力已满", message);
    }

    [Fact]
    public void coins_cost_a_gem_a_thousand_and_invest_adds_gems_and_renown()
    {
        ui.diamonds = 3;
        // One gem per whole thousand: 2999 coins cost 2 gems, and with 1 gem left, 2000 is
        // refused.
        shop.changeMoney(2999);
        Assert.Equal(1, ui.diamonds);
        Assert.Equal(2999, ui.money);
        shop.changeMoney(2000);
        Assert.Equal("钻石不够", message);
        Assert.Equal(2999, ui.money);

        // Investing 4 adds 4 gems and 4 renown to the base of 5.
        shop.invest(4);
        Assert.Equal(5, ui.diamonds);
        Assert.Equal(9, ui.power);
        Assert.Equal("充值完成，声望增加4", message);
    }
}
