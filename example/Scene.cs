// The host's part, which Unity's scene file does: builds the game's scene, the objects that the
// scripts look up by name, with their inspector values, label texts and wired events.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// Scripts and Program find these objects by name at run time, through GameObject.Find and typed
/// commands, so renaming one here breaks whatever looks it up. load only creates objects and
/// components and sends none of their messages.
/// </summary>
public static class Scene
{
    // The places that the tables and the quests name; the squares take them in turn.
    static readonly string[] places = { "基地", "副本", "港口", "草原", "海边", "森林", "驿站", "酒吧", "公会", "煅造屋", "大街", "修行", "传送门", "魔王城堡", "雇佣兵同伴" };

    /// <summary>
    /// SetActive runs while the object holds only its transform, so it sends nothing. Components
    /// added later to an inactive object stay out of the player loop and out of FindObjectsOfType
    /// until it or its parent is activated.
    /// </summary>
    static GameObject make(string name, GameObject parent = null, bool active = true)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent?.transform);
        gameObject.SetActive(active);
        return gameObject;
    }

    /// <summary>
    /// Program prints the object's name beside its text, so these names are the labels a user sees.
    /// </summary>
    static Text text(string name, string value, GameObject parent = null, bool active = true)
    {
        Text text = make(name, parent, active).AddComponent<Text>();
        text.text = value;
        return text;
    }

    /// <summary>
    /// Gives an event with one listener, for the script fields that the inspector would wire.
    /// </summary>
    static UnityEvent call(UnityAction action)
    {
        var unityEvent = new UnityEvent();
        unityEvent.AddListener(action);
        return unityEvent;
    }

    /// <summary>Unloads what is there and builds the scene; its scripts start on the next frame.</summary>
    public static void load()
    {
        // Clearing the old objects, coroutines and started set first means a second load gives
        // fresh scripts whose Start runs again.
        PlayerLoop.Unload();

        var board = make("board");
        board.AddComponent<ChessBoard>();
        board.AddComponent<AutoScale>();
        var squares = new List<Chess>();
        // Thirty-eight squares, chess (1) to chess (38), are spaced evenly on a circle of radius
        // 5.
        for (int i = 1; i <= 38; i++)
        {
            GameObject square = make(string.Format("chess ({0})", i), board);
            // For i = 1 the angle is 0, giving (5, 0, 0); i = 20 gives π, about (-5, 0, 0).
            double angle = 2 * Math.PI * (i - 1) / 38;
            square.transform.position = new Vector3((float)Math.Cos(angle) * 5, (float)Math.Sin(angle) * 5, 0);
            // The sprite name cycles through the 15 places: i = 16 starts over at the first, and i
            // = 38 takes index 37 % 15 = 7.
            square.AddComponent<SpriteRenderer>().sprite = new Sprite { name = places[(i - 1) % places.Length] };
            // After the 0.5 s clip, onActiveComplete is sent to this square's scripts, and that is
            // what ends a move.
            square.AddComponent<Animator>().AddClip("active", 0.5f, "onActiveComplete");
            Chess chess = square.AddComponent<Chess>();
            // Created here rather than left null, because the listeners below are added to it.
            chess.onActive = new UnityEvent();
            squares.Add(chess);
        }

        PlayerControl player = make("player").AddComponent<PlayerControl>();
        // The piece starts on chess (1), at (5, 0, 0), and moves through nextchess from there.
        player.chess = squares[0];
        player.transform.position = squares[0].transform.position;

        GameObject playchess = make("playchess");
        // PlayerControl.cancle finds this button with GameObject.Find("playchess"), which skips
        // inactive objects, so this object must keep its name and stay active.
        Button rollButton = playchess.AddComponent<Button>();
        MoveToChess moveToChess = playchess.AddComponent<MoveToChess>();
        // playerMove reads its step count from this text, which starts at 0.
        moveToChess.text = text("step", "0", playchess);
        moveToChess.videoBtn = make("videoBtn").AddComponent<Button>();
        moveToChess.videoText = text("videoText", "今日剩余次数10/10");

        DiceManage dice = make("dice").AddComponent<DiceManage>();
        // The rolling display and the six faces start inactive, as children of dice.
        dice.display = make("rolling", dice.gameObject, false);
        dice.dices = new List<GameObject>();
        for (int i = 1; i <= 6; i++)
            dice.dices.Add(make("face" + i, dice.gameObject, false));
        // DiceManage gets the roll button that it disables; the square's onActive enables it again
        // through cancle.
        dice.srcButton = rollButton;
        make("diceSound1").AddComponent<AudioSource>();
        make("diceSound2").AddComponent<AudioSource>();

        GameObject msg = make("msg");
        msg.AddComponent<MSGManage>().text = msg.AddComponent<Text>();
        SetTimeOut msgTimeOut = msg.AddComponent<SetTimeOut>();
        // msg starts active, so its SetTimeOut counts from its first Update and hides msg after 2
        // s of game time.
        msgTimeOut.time = 2;
        msgTimeOut.onTimeOut = call(() => msg.SetActive(false));

        // Inactive, so this template never shows, never times out and is not found by
        // FindObjectsOfType. Instantiate remaps listeners that refer inside the original, so a
        // clone's timeout destroys the clone, not this object.
        GameObject tip = make("tiptxt", null, false);
        MSGManage tipManage = tip.AddComponent<MSGManage>();
        tipManage.text = tip.AddComponent<Text>();
        SetTimeOut tipTimeOut = tip.AddComponent<SetTimeOut>();
        tipTimeOut.time = 1;
        // Each tip destroys its own object 1 s after its SetTimeOut starts counting.
        tipTimeOut.onTimeOut = call(tipManage.destroyGameObject);

        GameObject uiObject = make("ui");
        UISeter ui = uiObject.AddComponent<UISeter>();
        ui.tiptxtprefab = tip;
        ui.playtimes_txt = text("playtimes_txt", "精力100", uiObject);
        ui.diamonds_txt = text("diamonds_txt", "钻石0", uiObject);
        // The level first; the EXP counter is the first number at or after character 9, before "）".
        ui.level_txt = text("level_txt", "等级1 升级还需经验（10）", uiObject);
        ui.life_txt = text("life_txt", "生命10/10", uiObject);
        // The name between ">" and "<", as the first CJK run at or after character 3; the stat after it.
        ui.weapon_txt = text("weapon_txt", "武器<b>无</b>5", uiObject);
        ui.shield_txt = text("shield_txt", "盾牌<b>无</b>2", uiObject);
        ui.partern_txt = text("partern_txt", "伙伴<b>无</b>", uiObject);
        ui.horse_txt = text("horse_txt", "坐骑<b>无</b>", uiObject);
        ui.normalAssets_txt = text("normalAssets_txt", "基础材料0", uiObject);
        ui.niceAssets_txt = text("niceAssets_txt", "珍稀材料0", uiObject);
        ui.money_txt = text("money_txt", "金币0", uiObject);
        ui.power_txt = text("power_txt", "声望5", uiObject);
        ui.gametime_txt = text("gametime_txt", "光辉1年1月1日", uiObject);
        ui.lifePlane = make("lifePlane", uiObject);
        ui.Button_lifereward = make("Button_lifereward", ui.lifePlane);
        ui.Button_lifereward.AddComponent<Button>();
        ui.life_level_txt = text("life_level_txt", "生命树1级", ui.lifePlane);
        ui.life_number_txt = text("life_number_txt", "奖励10次", ui.lifePlane);
        ui.life_normal_txt = text("life_normal_txt", "基础材料1000", ui.lifePlane);
        ui.life_nice_txt = text("life_nice_txt", "珍稀材料500", ui.lifePlane);
        ui.life_money_txt = text("life_money_txt", "金币10000", ui.lifePlane);
        ui.life_time_txt = text("life_time_txt", "00:00:00", ui.lifePlane);
        ui.rewardSound = make("rewardSound").AddComponent<AudioSource>();
        ui.talent_but = make("talent_but", uiObject).AddComponent<Button>();
        ui.talents = make("talents", uiObject);
        ui.objects_but = make("objects_but", uiObject).AddComponent<Button>();
        ui.objects = make("objects", uiObject);
        // talents and objects each get a <name>_slots child holding four inactive, empty texts,
        // such as talents1 to talents4. FindObjectsOfType skips inactive texts, so Program lists
        // them only once they are shown.
        foreach (GameObject list in new[] { ui.talents, ui.objects })
        {
            GameObject slots = make(list.name + "_slots", list);
            for (int i = 1; i <= 4; i++)
                text(list.name + i, "", slots, false);
        }
        // The panel starts inactive, so the retire texts under it stay hidden with it, since
        // activeInHierarchy follows the parent.
        ui.dieEventplane = make("dieEventplane", uiObject, false);
        ui.needTimeToRetire_txt1 = text("needTimeToRetire_txt1", "0:0:0", ui.dieEventplane);
        ui.needTimeToRetire_txt2 = text("needTimeToRetire_txt2", "0:0:0", ui.dieEventplane);
        ui.powerToRetire_txt = text("powerToRetire_txt", "声望1点", ui.dieEventplane);
        ui.diamondToRetire_txt = text("diamondToRetire_txt", "钻石1点", ui.dieEventplane);
        ui.playtimesToRetire_txt = text("playtimesToRetire_txt", "精力10点", ui.dieEventplane);
        ui.testText = text("testText", "光辉1年1月1日", uiObject, false);
        // A regular expression for runs of decimal digits.
        ui.pattern = @"\d+";

        make("shop").AddComponent<ShopManage>().uiSeter = ui;

        GameObject missions = make("missions");
        missions.AddComponent<MissionManage>();
        GameObject missionList = make("missionList", missions);
        var slotsOfQuests = new List<Mission>();
        // Three inactive quest slots, mission1 to mission3, whose number texts read 1 to 3, each
        // with its own inactive complete and cancel buttons.
        for (int i = 1; i <= 3; i++)
        {
            GameObject slot = make("mission" + i, missionList, false);
            Mission mission = slot.AddComponent<Mission>();
            mission.num_txt = text(slot.name + "_num", i.ToString(), slot);
            mission.title_txt = text(slot.name + "_title", "", slot);
            mission.proess_txt = text(slot.name + "_proess", "", slot);
            mission.content_txt = text(slot.name + "_content", "", slot);
            mission.reward_txt = text(slot.name + "_reward", "", slot);
            mission.btn_complete = make(slot.name + "_complete", slot, false).AddComponent<Button>();
            mission.btn_cancle = make(slot.name + "_cancle", slot, false).AddComponent<Button>();
            slotsOfQuests.Add(mission);
        }

        // Landing on a square counts it for the arrival quests, then ends the turn: this code has
        // no event panel.
        foreach (Chess chess in squares)
        {
            // Each foreach iteration makes fresh chess and mission variables, so every listener
            // keeps its own pair. chess.type is read when the event fires, not now.
            foreach (Mission mission in slotsOfQuests)
                chess.onActive.AddListener(() => mission.arriveAt(chess.type));
            // Added after the three quest listeners, so the arrival counts happen before the turn
            // ends.
            chess.onActive.AddListener(player.cancle);
        }

        UnityAdsScript ads = make("ads").AddComponent<UnityAdsScript>();
        // Both the ready and the reward events refresh moveToChess.videoText through UISeter.
        ads.onVideoReady = call(() => ui.updateVideotime(moveToChess.videoText));
        ads.onreward = call(() => ui.updateVideotime(moveToChess.videoText));
        // An empty event rather than null, so invoking it does nothing.
        ads.onVideoNOReady = new UnityEvent();
    }
}
