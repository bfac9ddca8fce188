/*
 * Checks the player stats held by UISeter: what saveAll writes and a reload restores, and how
 * spent experience raises the level. It also covers how equipment names are checked against the
 * tables and turned into values, the calendar's carries, the rewarded-video flow, and the contents
 * of the tables.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class StatsTests : GameTest
{
    /// <summary>
    /// Inventory slots are found by list name plus index, such as talents2.
    /// </summary>
    Text slot(string list, int i) => find<Text>(list + i);

    [Fact]
    public void a_restart_restores_what_was_saved()
    {
        ui.playtimes = 42;
        ui.diamonds = 7;
        ui.level = 3;
        ui.money = 1234;
        ui.weaponName = "长剑";
        ui.parternName = "初级战士";
        ui.day = 20;
        slot("talents", 2).text = "暴击";
        slot("objects", 1).text = "复活卡x2";
        ui.saveAll();

        load();
        Assert.Equal((42, 7, 3, 1234), (ui.playtimes, ui.diamonds, ui.level, ui.money));
        Assert.Equal(("长剑", "初级战士", 20), (ui.weaponName, ui.parternName, ui.day));
        Assert.Equal("暴击", slot("talents", 2).text);
        // Only filled slots come back visible, and empty ones stay hidden.
        Assert.True(slot("talents", 2).gameObject.activeSelf);
        Assert.False(slot("talents", 1).gameObject.activeSelf);
        // The saved object text 复活卡x2 yields a revive card count of 2 after the reload.
        Assert.Equal(2, ui.retireCard);
    }

    [Fact]
    public void used_up_exp_raises_the_level_the_life_and_the_next_cap()
    {
        // needEXP is the experience still needed. Setting 3 keeps level 1, while -5 passes the
        // threshold: the level rises to 2, the next need becomes 11 and is saved, and life shows
        // 20/20.
        ui.needEXP = 3;
        Assert.Equal(1, ui.level);
        ui.needEXP = -5;
        Assert.Equal(2, ui.level);
        Assert.Equal(11, ui.needEXP);
        Assert.Equal("生命20/20", ui.life_txt.text);
        Assert.Equal(11, PlayerPrefs.GetInt("NEEDEXP"));
    }

    [Fact]
    public void equipment_names_come_only_from_their_tables()
    {
        // An unknown weapon name is ignored, so the last valid one stays. Its value is the base 5
        // plus the table's 120.
        ui.weaponName = "野马";
        ui.weaponName = "不存在";
        Assert.Equal("野马", ui.weaponName);
        Assert.Equal(5 + 120, ui.weapon);
        Assert.Equal("武器<b>野马</b>125", ui.weapon_txt.text);
        ui.shieldName = "皮甲";
        Assert.Equal("盾牌<b>皮甲</b>6", ui.shield_txt.text);

        // A name from another table is rejected and replaced by 无.
        ui.parternName = "长剑";
        Assert.Equal("无", ui.parternName);
        ui.parternName = "高级盗贼";
        Assert.Equal(300, ui.parternINT);

        ui.horseName = "长剑";
        Assert.Equal("无", ui.horseName);
        ui.horseName = "骏马";
        Assert.Equal(240, ui.horseINT);
    }

    [Fact]
    public void talents_and_objects_scale_the_weapon()
    {
        // At level 10, the talent 暴击 gives 2 and the object 长剑 gives 4, while table 3 lists 长剑 at
        // 8.
        ui.level = 10;
        slot("talents", 1).text = "暴击";
        slot("talents", 1).gameObject.SetActive(true);
        slot("objects", 1).text = "长剑";
        slot("objects", 1).gameObject.SetActive(true);
        Assert.Equal(2, ui.talentINT);
        Assert.Equal(4, ui.objectsINT);
        Assert.Equal(8, UISeter.sheet3Valuebyname("长剑"));
    }

    [Fact]
    public void the_calendar_carries_days_into_months_and_months_into_years()
    {
        // A month holds 38 days, so day 39 becomes day 1 of the next month. Carrying out of month
        // 5 starts month 1 of the next year.
        ui.day = 38;
        ui.day++;
        Assert.Equal("光辉1年2月1日", ui.gametime_txt.text);
        ui.month = 5;
        ui.day = 39;
        Assert.Equal("光辉2年1月1日", ui.gametime_txt.text);

        ui.day = 17;
        // nextmonth moves to day 1 of the next month, whatever the current day.
        ui.nextmonth();
        Assert.Equal("光辉2年2月1日", ui.gametime_txt.text);
        ui.month = 4;
        ui.nextmonth();
        Assert.Equal("光辉2年5月1日", ui.gametime_txt.text);
    }

    [Fact]
    public void a_finished_video_gives_gems_and_uses_a_view()
    {
        var ads = find<UnityAdsScript>("ads");
        // A finished video gives 10 gems and uses one of the 10 views, and the view text updates
        // after a frame.
        ads.ShowRewardedVideo();
        PlayerLoop.Frame();
        Assert.Equal(10, ui.diamonds);
        Assert.Equal(9, ui.vidieoTime);
        Assert.Equal("第1次-->获得钻石10", message);
        Assert.Equal("今日剩余次数9/10", find<Text>("videoText").text);

        // A skipped video gives nothing and does not use a view.
        Advertisement.result = ShowResult.Skipped;
        ads.ShowRewardedVideo();
        Assert.Equal((10, 9), (ui.diamonds, ui.vidieoTime));

        // With no views left, the video is refused.
        ui.vidieoTime = 0;
        ads.ShowRewardedVideo();
        Assert.Equal("当天休养次数达上限", message);
    }

    [Fact]
    public void the_tables_hold_their_rows()
    {
        // Spot checks of the generated tables: first rows, a looked-up value and row counts.
        Assert.Equal("VIP1礼包", Excel.sheet0.instanse.datas[0].col_2);
        Assert.Equal(("eventBattle", "小怪"), (Excel.sheet1.instanse.datas[0].col_1, Excel.sheet1.instanse.col_2s[0]));
        Assert.Equal(0.05f, Excel.sheet2.instanse.datas.Find(t => t.col_2 == "暴击").col_7);
        Assert.Equal(43, Excel.sheet3.instanse.col_1s.Count);
        Assert.Equal(20, Excel.sheet4.instanse.datas.Count);
        Assert.Equal(30, Excel.sheet5.instanse.col_4s.Count);
        Assert.Equal("精英怪物", Excel.sheet6.instanse.datas[0].col_1);
    }
}
