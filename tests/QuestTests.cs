/*
 * Exercises the quest slots. A quest is created from the game tables into a slot, advanced by
 * kills or by landing on squares, then completed or cancelled, and restored from PlayerPrefs after
 * a scene reload. The quest helper rerolls slot 1 until its text names the wanted kind, so the
 * tests hold whatever the random draw gives.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class QuestTests : GameTest
{
    /// <summary>
    /// These are the places a landing quest can name. The landing test looks up its quest's place
    /// among them.
    /// </summary>
    static readonly string[] places = { "副本", "港口", "草原", "海边", "森林" };
    Mission slot => find<Mission>("mission1");

    /// <summary>Takes quests into slot 1 until one is of that kind.</summary>
    Mission quest(string kind)
    {
        // The loop is capped at 200 tries, so a kind that never comes up ends it. The assertions
        // that follow then fail instead of the test hanging.
        for (int i = 0; i < 200 && !slot.content_txt.text.Contains(kind); i++)
            slot.create();
        return slot;
    }

    [Fact]
    public void create_fills_the_slot_from_the_tables_and_saves_it()
    {
        string title = slot.create();
        Assert.True(slot.gameObject.activeSelf);
        Assert.Equal(title, slot.title_txt.text);
        Assert.Contains(Excel.sheet5.instanse.col_4s, job => title.Contains(job));
        // No brace is left in the title or the content, so every placeholder in the table
        // templates was filled.
        Assert.DoesNotContain("{", title + slot.content_txt.text);
        Assert.Equal(0, slot.proess_num);
        Assert.Equal(title, PlayerPrefs.GetString("Mission1title"));
    }

    [Fact]
    public void kill_advances_only_its_target_and_completes_for_renown()
    {
        Mission mission = quest("BOSS");
        // A kill of another target leaves progress at 0.
        mission.kill("精英怪物");
        Assert.Equal(0, mission.proess_num);
        // Progress is set one short of the total, so the next matching kill completes the quest
        // and only then shows the complete button.
        mission.proess_num = mission.total_num - 1;
        Assert.False(mission.btn_complete.gameObject.activeSelf);
        mission.kill("BOSS");
        Assert.True(mission.btn_complete.gameObject.activeSelf);

        mission.on_btn_complete();
        // Renown starts at 5, so 7 means this quest paid 2.
        Assert.Equal(5 + 2, ui.power);
        Assert.Equal("声望+2", message);
        Assert.False(mission.gameObject.activeSelf);
        Assert.False(PlayerPrefs.HasKey("Mission1title"));
    }

    [Fact]
    public void landing_counts_only_at_the_quests_place_and_completes_for_coins()
    {
        Mission mission = quest("到达");
        string place = places.First(p => mission.content_txt.text.Contains(p));
        Chess[] squares = UnityEngine.Object.FindObjectsOfType<Chess>();
        // Landing on any square whose type is not the quest's place must not count.
        squares.First(c => c.type != place).onActiveComplete();
        Assert.Equal(0, mission.proess_num);
        squares.First(c => c.type == place).onActiveComplete();
        Assert.Equal(1, mission.proess_num);
        // The content saved under Mission1content matches what the slot shows after the counted
        // landing.
        Assert.Equal(mission.content_txt.text, PlayerPrefs.GetString("Mission1content"));

        mission.proess_num = mission.total_num;
        mission.on_btn_complete();
        // Coins start at 0, so the whole 10000 is this quest's reward.
        Assert.Equal(10000, ui.money);
        Assert.Equal("金钱+10000", message);
    }

    [Fact]
    public void cancel_charges_by_level()
    {
        slot.create();
        ui.money = 20000;
        // At level 13, cancelling costs 4000 of the 20000 coins, and it clears the slot and its
        // saved keys.
        ui.level = 13;
        slot.on_btn_cancle();
        Assert.Equal(20000 - 4000, ui.money);
        Assert.False(slot.gameObject.activeSelf);
        Assert.False(PlayerPrefs.HasKey("Mission1content"));
    }

    [Fact]
    public void a_saved_quest_comes_back_after_a_restart_and_an_expired_one_only_cancels()
    {
        string title = find<Mission>("mission2").create();
        // Backdating creation by an hour and reloading restores the slot from PlayerPrefs. After a
        // second it shows 22:59 and some seconds left, which is 24 hours minus the hour and the
        // elapsed seconds.
        TimeController.Instance.saveTime("Mission2createTime", DateTime.Now.AddHours(-1));
        load();
        Mission mission = find<Mission>("mission2");
        Assert.True(mission.gameObject.activeSelf);
        Assert.Equal(title, mission.title_txt.text);
        PlayerLoop.Run(1);
        Assert.StartsWith("剩余时间：22:59:", mission.proess_txt.text);
        // While time remains, the cancel button stays hidden.
        Assert.False(mission.btn_cancle.gameObject.activeSelf);

        // Two days back is past the term. The countdown stops at zero, cancel is offered, and
        // progress can no longer be raised.
        TimeController.Instance.saveTime("Mission2createTime", DateTime.Now.AddDays(-2));
        load();
        mission = find<Mission>("mission2");
        PlayerLoop.Run(1);
        Assert.True(mission.btn_cancle.gameObject.activeSelf);
        Assert.Equal("剩余时间：00:00:00", mission.proess_txt.text);
        mission.proess_num = 1;
        Assert.Equal(0, mission.proess_num);
    }
}
