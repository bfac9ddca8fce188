/*
 * Covers the death wait and the ways out of it, plus the life tree's upgrade and its timed reward.
 * A death is staged by saving a wait length and a death time, then reloading so the scene reads
 * them on its first frame. Later time checks are driven by rewriting saved times rather than
 * waiting.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ReviveTests : GameTest
{
    Button rollButton => find<Button>("playchess");

    /// <summary>
    /// A 600-second wait counted from now. The reload lets the scene pick up the saved death.
    /// </summary>
    void die()
    {
        PlayerPrefs.SetInt("NEEDTIMETORETIRE", 600);
        TimeController.Instance.saveTime("DIETIME", DateTime.Now);
        load();
    }

    [Fact]
    public void a_death_blocks_the_roll_until_the_wait_runs_out()
    {
        die();
        Assert.True(ui.dieEventplane.activeSelf);
        Assert.False(rollButton.enabled);
        // A roll attempted during the wait must leave the piece on square 1.
        find<DiceManage>("dice").autoDown();
        PlayerLoop.Run(5);
        Assert.Equal(1, piece.index);
        // The remaining time reads hours:minutes:seconds. After about 5 s of the 600 s wait, 595 s
        // remain, which shows as 0:9:55 or close to it.
        Assert.StartsWith("0:9:", ui.needTimeToRetire_txt1.text);

        // Backdating the death by the full 10 minutes ends the wait on the next frame, and the
        // next wait grows from 600 to 660.
        TimeController.Instance.saveTime("DIETIME", DateTime.Now.AddMinutes(-10));
        PlayerLoop.Frame();
        Assert.False(ui.dieEventplane.activeSelf);
        Assert.Equal(660, ui.needTimeToRetire);
        Assert.True(rollButton.enabled);
    }

    [Fact]
    public void paying_checks_the_balance_charges_the_price_and_raises_it()
    {
        die();
        // With no gems the payment is refused and the death panel stays.
        ui.btn_diamondToRetire();
        Assert.Equal("钻石不够", message);
        Assert.True(ui.dieEventplane.activeSelf);
        ui.diamonds = 5;
        ui.btn_diamondToRetire();
        // Five gems pay the price of 1, leaving 4, and the next gem price rises to 2. Renown
        // follows the same pattern below.
        Assert.Equal((4, 2), (ui.diamonds, ui.diamondToRetire));
        Assert.False(ui.dieEventplane.activeSelf);
        Assert.True(rollButton.enabled);

        ui.power = 0;
        ui.btn_powerToRetire();
        Assert.Equal("声望不够", message);
        ui.power = 5;
        ui.btn_powerToRetire();
        Assert.Equal((4, 2), (ui.power, ui.powerToRetire));

        // Paying in energy takes 10 of 100, leaving 90, and the next energy price becomes 11.
        ui.btn_playtimeToRetire();
        Assert.Equal("复活消耗精力10点", message);
        Assert.Equal((90, 11), (ui.playtimes, ui.playtimesToRetire));
        // The raised prices survive a reload, so they are kept in saved state.
        load();
        Assert.Equal((2, 2, 11), (ui.diamondToRetire, ui.powerToRetire, ui.playtimesToRetire));
        ui.playtimes = 5;
        ui.btn_playtimeToRetire();
        Assert.Equal("精力不够", message);

        // updateFreeRetire returns the prices to 1, 1 and 10, the wait to 60 and the video views
        // to 10.
        ui.updateFreeRetire();
        Assert.Equal((1, 1, 10), (ui.diamondToRetire, ui.powerToRetire, ui.playtimesToRetire));
        Assert.Equal((60, 10), (ui.needTimeToRetire, ui.vidieoTime));
    }

    [Fact]
    public void the_life_tree_upgrades_on_all_three_costs_up_to_level_ten()
    {
        ui.normalAssets = 1000;
        ui.niceAssets = 500;
        ui.money = 9999;
        // One coin short of 10000 refuses the upgrade and keeps level 1, even though both
        // materials suffice.
        ui.upgrade_life();
        Assert.Equal("材料或金币不足", message);
        Assert.Equal(1, ui.life_level);

        ui.money = 10000;
        ui.upgrade_life();
        Assert.Equal("升级成功", message);
        // Success takes all three costs (1000, 500 and 10000), leaving zero, raises life to 11 and
        // doubles each next cost.
        Assert.Equal((2, 11, 2000, 1000, 20000), (ui.life_level, ui.life_number, ui.life_normal, ui.life_nice, ui.life_money));
        Assert.Equal((0, 0, 0), (ui.normalAssets, ui.niceAssets, ui.money));

        ui.life_level = 10;
        ui.upgrade_life();
        Assert.Equal("生命树已满级", message);
    }

    [Fact]
    public void the_life_tree_pays_its_rewards_every_eight_hours()
    {
        // On a fresh start the reward is available after the first frame.
        PlayerLoop.Frame();
        Assert.True(ui.Button_lifereward.activeSelf);
        ui.playtimes = 50;
        ui.on_Button_lifereward();
        PlayerLoop.Frame();
        Assert.False(ui.Button_lifereward.activeSelf);
        PlayerLoop.Run(5);
        // Energy starts at 50 and gems at 0, so the gems gained plus the energy gained total 10
        // units of reward.
        Assert.Equal(10, ui.playtimes - 50 + ui.diamonds);
        Assert.Contains(find<Text>("tiptxt(Clone)").text, new[] { "钻石+1", "精力+1" });
        PlayerLoop.Run(2);
        // Two seconds later the tip copies are gone from the life panel.
        Assert.Empty(ui.lifePlane.GetComponentsInChildren<MSGManage>());

        // One minute short of eight hours keeps the button hidden, and exactly eight hours shows
        // it again.
        TimeController.Instance.saveTime("LIFEREWARDTIME", DateTime.Now.AddHours(-8).AddMinutes(1));
        PlayerLoop.Frame();
        Assert.False(ui.Button_lifereward.activeSelf);
        TimeController.Instance.saveTime("LIFEREWARDTIME", DateTime.Now.AddHours(-8));
        PlayerLoop.Frame();
        Assert.True(ui.Button_lifereward.activeSelf);
        // The shared message box is still the scene's msg object, so the tip copies did not take
        // over instanse.
        Assert.Same(find<MSGManage>("msg"), MSGManage.instanse);
    }
}
