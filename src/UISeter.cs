/*
 * Keeps the player's stats in UI Text labels instead of fields: most properties read their number
 * or name back out of a label with a regular expression and write by replacing the first match,
 * and most setters also save to PlayerPrefs. Start pushes each saved value through these setters
 * so labels and saved data agree, restores talent and item slots, and decides whether the revive
 * countdown panel shows. Update drives the eight-hour life-tree reward timer and the revive wait.
 * Setters chain (level refills life, needEXP can raise level, day rolls month, month rolls year),
 * so labels must keep the layouts the patterns expect.
 */
using UnityEngine;
using UnityEngine.UI;
using Excel;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
//面板界面设置组件
public class UISeter : MonoBehaviour
{
    public GameObject tiptxtprefab;
    public Text playtimes_txt;
    public Text diamonds_txt;
    public Text level_txt;
    public Text life_txt;
    public Text weapon_txt;
    public Text shield_txt;
    public Text partern_txt;
    public Text horse_txt;
    public Text normalAssets_txt;
    public Text niceAssets_txt;
    public Text money_txt;
    public Text power_txt;
    public Text gametime_txt;
    public GameObject lifePlane;
    public GameObject Button_lifereward;
    public Text life_level_txt;
    public Text life_number_txt;
    public Text life_normal_txt;
    public Text life_nice_txt;
    public Text life_money_txt;
    public Text life_time_txt;
    public AudioSource rewardSound;
    public Button talent_but;
    public GameObject talents;
    public Button objects_but;
    public GameObject objects;
    public GameObject dieEventplane;
    public Text needTimeToRetire_txt1;
    public Text needTimeToRetire_txt2;
    public Text powerToRetire_txt;
    public Text diamondToRetire_txt;
    public Text playtimesToRetire_txt;
    public Text testText;
    /// <summary>
    /// Stored through TimeController, not PlayerPrefs; Update and on_Button_lifereward use it as
    /// the start of the 28800-second reward cooldown.
    /// </summary>
    public DateTime liferewardTime { get => TimeController.Instance.getTime("LIFEREWARDTIME"); set => TimeController.Instance.saveTime("LIFEREWARDTIME", value); }
    public int life_level
    {
        get => Convert.ToInt32(_get(life_level_txt, @"\d+", 0));
        // Setting the level also rewrites the next upgrade's costs and reward count, e.g. level 2
        // gives 11 rewards and costs 2000 normal, 1000 nice and 20000 money.
        set { _set(life_level_txt, @"\d+", 0, value); life_number = value + 9; life_normal = value * 1000; life_nice = value * 500; life_money = value * 10000; PlayerPrefs.SetInt("LIFE_LEVEL", value); }
    }
    public int life_number
    {
        get => Convert.ToInt32(_get(life_number_txt, @"\d+", 0));
        set => _set(life_number_txt, @"\d+", 0, value);
    }
    public int life_normal
    {
        get => Convert.ToInt32(_get(life_normal_txt, @"\d+", 0));
        set => _set(life_normal_txt, @"\d+", 0, value);
    }
    public int life_nice
    {
        get => Convert.ToInt32(_get(life_nice_txt, @"\d+", 0));
        set => _set(life_nice_txt, @"\d+", 0, value);
    }
    public int life_money
    {
        get => Convert.ToInt32(_get(life_money_txt, @"\d+", 0));
        set => _set(life_money_txt, @"\d+", 0, value);
    }
    
    /// <summary>
    /// Moment the revive wait started; Start and Update subtract the elapsed time since then from
    /// needTimeToRetire.
    /// </summary>
    public DateTime dieTime { get => TimeController.Instance.getTime("DIETIME"); set => TimeController.Instance.saveTime("DIETIME", value); }
    public int needTimeToRetire { get => PlayerPrefs.GetInt("NEEDTIMETORETIRE", 0); set => PlayerPrefs.SetInt("NEEDTIMETORETIRE", value); }
    public int vidieoTime { get => PlayerPrefs.GetInt("VIDIEOTIME", 10); set => PlayerPrefs.SetInt("VIDIEOTIME", value); }
    private int _freeRetire;
    /// <summary>
    /// The backing field only mirrors the saved value; the getter never reads PlayerPrefs, so it
    /// holds the default 0 until Start assigns it.
    /// </summary>
    public int freeRetire { get => _freeRetire; set { _freeRetire = value; PlayerPrefs.SetInt("FREERETIRE", value); } }
    public string pattern;
    public int startat;
    /// <summary>
    /// Debug helper that prints every group of the first match of pattern in testText, with where
    /// each group's text first occurs.
    /// </summary>
    public void testMatche()
    {
        Match m = new Regex(pattern).Match(testText.text);
        print("m.Value:" + m.Value);
        print("m.Groups.Count:" + m.Groups.Count);
        for (int i = 0; i < m.Groups.Count; i++)
        {
            print(string.Format("Groups[{0}].Value:{1}，IndexOf:{2}", i, m.Groups[i].Value, testText.text.IndexOf(m.Groups[i].Value)));
        }
    }
    public void DeleteAll()
    {
        PlayerPrefs.DeleteAll();
    }
    /// <summary>
    /// 保存所有的天赋和物华
    /// </summary>
    public void saveAll()
    {
        // Each slot is saved under the key plus its index among the children of the last child,
        // e.g. OBJECTS0, OBJECTS1; loadDATA reads the same keys.
        saveDATA("OBJECTS", YP.getChilds(YP.getLastChild(objects)));
        saveDATA("TALENTS", YP.getChilds(YP.getLastChild(talents)));
    }

    /// <summary>
    /// 初始化保存的数据
    /// </summary>
    void Start()
    {
        //初始化文本
        playtimes = PlayerPrefs.GetInt("PLAYTIMES", 100);
        // Order matters here: level must be set before needEXP and the equipment names, because
        // those setters read level back from its label to compute life and stats.
        diamonds = PlayerPrefs.GetInt("DIAMONDS", 0);
        freeRetire = PlayerPrefs.GetInt("FREERETIRE", 3);
        level = PlayerPrefs.GetInt("LEVEL", 1);
        needEXP = PlayerPrefs.GetInt("NEEDEXP", 10);
        weaponName = PlayerPrefs.GetString("WEAPONNAME", "无");
        shieldName = PlayerPrefs.GetString("SHIELDNAME", "无");
        parternName = PlayerPrefs.GetString("PARTERNNAME", "无");
        horseName = PlayerPrefs.GetString("HORSENAME", "无");
        normalAssets = PlayerPrefs.GetInt("NORMALASSETS", 0);
        niceAssets = PlayerPrefs.GetInt("NICEASSETS", 0);
        money = PlayerPrefs.GetInt("MONEY", 0);
        power = PlayerPrefs.GetInt("POWER", 5);
        year = PlayerPrefs.GetInt("YEAR", 1);
        month = PlayerPrefs.GetInt("MONTH", 1);
        day = PlayerPrefs.GetInt("DAY", 1);
        life_level = PlayerPrefs.GetInt("LIFE_LEVEL", 1);
        powerToRetire = PlayerPrefs.GetInt("POWERTORETIRE", 1);
        diamondToRetire = PlayerPrefs.GetInt("DIAMONDTORETIRE", 1);
        playtimesToRetire = PlayerPrefs.GetInt("PLAYTIMESTORETIRE", 10);
        // Reading and writing back through the setter stores the same time again.
        dieTime = TimeController.Instance.getTime("DIETIME");
        //初始化天赋和物华
        loadDATA("TALENTS", YP.getChilds(YP.getLastChild(talents)));
        loadDATA("OBJECTS", YP.getChilds(YP.getLastChild(objects)));
        TimeSpan ts = DateTime.Now.Subtract(dieTime);
        // Remaining wait is needTimeToRetire seconds minus time since dieTime; e.g. a 60-second
        // wait with 20 seconds passed leaves 40 and keeps the panel up.
        ts = TimeSpan.FromSeconds(needTimeToRetire).Subtract(ts);
        dieEventplane.gameObject.SetActive(ts.TotalSeconds > 0);
        // The playchess button stays disabled while the revive panel is shown.
        GameObject.Find("playchess").GetComponent<Button>().enabled = !dieEventplane.gameObject.activeSelf;
        // The static instance is set only at the end of Start, so other scripts see null until
        // then.
        instanse = this;
    }

    /// <summary>
    /// 每帧执行
    /// </summary>
    private void Update()
    {
        //生命之树
        if (lifePlane.gameObject.activeSelf)
        {
            TimeSpan ts = DateTime.Now.Subtract(liferewardTime);
            // 28800 seconds is an eight-hour cooldown measured from liferewardTime.
            ts = TimeSpan.FromSeconds(28800).Subtract(ts);
            if (ts.TotalSeconds <= 0)
            {
                life_time_txt.text = "00:00:00";
                Button_lifereward.SetActive(true);
            }
            else
            {
                Button_lifereward.SetActive(false);
                // Hours, minutes and seconds are printed without zero padding, so seven hours and
                // five minutes shows as 7:5:0.
                life_time_txt.text = string.Format("{0}:{1}:{2}", ts.Hours, ts.Minutes, ts.Seconds);
            }
        }

        //差一点死亡
        if (dieEventplane.gameObject.activeSelf)
        {
            //更新时间
            TimeSpan ts = DateTime.Now.Subtract(dieTime);
            ts = TimeSpan.FromSeconds(needTimeToRetire).Subtract(ts);
            if (ts.TotalSeconds <= 0)
            {
                dieEventplane.gameObject.SetActive(false);
                // Each wait that runs out adds 60 seconds to the next one, before PlayerControl is
                // told to cancel.
                needTimeToRetire += 60;
                PlayerControl.instanse.cancle();
            }
            needTimeToRetire_txt1.text = string.Format("{0}:{1}:{2}", ts.Hours, ts.Minutes, ts.Seconds);
            needTimeToRetire_txt2.text = string.Format("{0}:{1}:{2}", ts.Hours, ts.Minutes, ts.Seconds);
        }
    }
    /// <summary>
    /// Debug helper that prints testText with the first match of pattern at or after startat
    /// replaced by {YSJ}.
    /// </summary>
    public void testReplace()
    {
        print(new Regex(pattern).Replace(testText.text, "{YSJ}", 1, startat));
    }
    /// <summary>
    /// Restores the default revive costs and a one-minute wait, the same defaults Start uses apart
    /// from needTimeToRetire.
    /// </summary>
    public void updateFreeRetire()
    {
        freeRetire = 3;
        vidieoTime = 10;
        powerToRetire = 1;
        diamondToRetire = 1;
        playtimesToRetire = 10;
        needTimeToRetire = 60;
    }

    public int playtimes
    {
        get => Convert.ToInt32(_get(playtimes_txt, @"\d+", 0));
        set
        {
            // Play count is clamped to 0..100 before display and save.
            value = Mathf.Clamp(value, 0, 100);
            _set(playtimes_txt, @"\d+", 0, value);
            PlayerPrefs.SetInt("PLAYTIMES", value);
        }
    }
    public int diamonds
    {
        get => Convert.ToInt32(_get(diamonds_txt, @"\d+", 0));
        set
        {
            value = Math.Max(0, value);
            _set(diamonds_txt, @"\d+", 0, value);
            PlayerPrefs.SetInt("DIAMONDS", value);
        }
    }
    public int level
    {
        get => Convert.ToInt32(_get(level_txt, @"\d+", 0));
        // lifeLimit = lifeLimit recomputes level*10 from the new level and writes it to the end of
        // the life label, then life is refilled to that maximum.
        set { _set(level_txt, @"\d+", 0, value); lifeLimit = lifeLimit; life = lifeLimit; PlayerPrefs.SetInt("LEVEL", value); }
    }
    public int needEXP
    {
        // Reads the digits just before the full-width closing bracket in the level label, while
        // the setter writes the first digit run from character index 9 on; both must point at the
        // same number.
        get => Convert.ToInt32(_get(level_txt, @"(\d+)）", 1));
        set
        {
            value = Mathf.Max(value, 0);
            _set(level_txt, @"\d+", 9, value);
            PlayerPrefs.SetInt("NEEDEXP", value);
            // Reaching zero raises the level and refills needEXP from maxEXP, which is at least
            // 10, so the recursive set ends after one step.
            if (needEXP <= 0)
            {
                level++;
                needEXP = maxEXP;
                PlayerPrefs.SetInt("NEEDEXP", needEXP);
            }
        }
    }
    int maxEXP
    {
        get
        {
            // Grows by 10% per level and truncates, e.g. level 1 gives 10 and level 3 gives
            // (int)(1.21*10) = 12.
            return (int)(Mathf.Pow(1.1f, level - 1) * 10);
        }
    }

    public int life
    {
        get => Convert.ToInt32(_get(life_txt, @"\d+", 0));
        set { _set(life_txt, @"\d+", 0, value); }
    }
    public int lifeLimit
    {
        get => level * 10;
        set
        {
            // Replaces only a digit run at the very end of the label; if the label does not end in
            // digits nothing changes.
            _set(life_txt, @"\d+$", 0, value);
        }
    }
    public int weapon
    {
        get
        {
            // Attack is level*5 plus the col_6 of the sheet3 row named like the equipped weapon,
            // e.g. level 3 without a match gives 15.
            sheet3_RowData sheet3_RowData = sheet3.instanse.datas.Find(item => item.col_2 == weaponName);
            if (sheet3_RowData == null)
            {
                return level * 5;
            }
            return level * 5 + sheet3_RowData.col_6;
        }
    }
    public string weaponName
    {
        // The name is whatever lies between the first '>' and the last '<', the inside of a
        // rich-text tag.
        get => _get(weapon_txt, @"\>(.*)\<", 1);
        set
        {
            if (Excel.sheet3.instanse.datas.Find(item => item.col_2 == value) != null)
                _setS(weapon_txt, @"[\u4e00-\u9fa5]+", 3, value);
            // The stat is recomputed from the name now in the label, so the name replacement must
            // happen first.
            _set(weapon_txt, @"\d+", 0, weapon);
            PlayerPrefs.SetString("WEAPONNAME", value);
        }
    }

    public int shield
    {
        get
        {
            sheet3_RowData m = Excel.sheet3.instanse.datas.Find(item => item.col_2 == shieldName);
            if (m == null)
            {
                return level * 2;
            }
            return level * 2 + m.col_6;
        }
    }
    public string shieldName
    {
        get => _get(shield_txt, @"\>(.*)\<", 1);
        set
        {
            if (Excel.sheet3.instanse.datas.Find(item => item.col_2 == value) != null)
                _setS(shield_txt, @"[\u4e00-\u9fa5]+", 3, value);
            _set(shield_txt, @"\d+", 0, shield);
            PlayerPrefs.SetString("SHIELDNAME", value);
        }
    }
    public int talentINT
    {
        get
        {
            // Only Text components on active objects under the last child are counted; their
            // sheet2 col_7 values are summed and scaled by weapon.
            Text[] ts = YP.getLastChild(talents).GetComponentsInChildren<Text>();
            float s = 0;
            foreach (Text item in ts)
            {
                if (item.text != null)
                {
                    var talent = Excel.sheet2.instanse.datas.Find(it => it.col_2 == item.text);
                    if (talent != null)
                        s += talent.col_7;
                }
            }
            return (int)(s * weapon);
        }
    }
    public int objectsINT
    {
        get
        {
            Text[] ts = YP.getLastChild(objects).GetComponentsInChildren<Text>();
            float s = 0;
            foreach (Text item in ts)
            {
                if (item.text != null)
                {
                    var obj = Excel.sheet3.instanse.datas.Find(it => it.col_2 == item.text);
                    if (obj != null)
                        s += obj.col_6;
                }
            }
            // Sum of sheet3 col_6 values of the held items as a percentage of weapon, truncated.
            return (int)(s * weapon / 100);
        }
    }
    public string parternName
    {
        get => _get(partern_txt, @"\>(.*)\<", 1);
        set
        {
            // Unknown names leave both the label and the saved value unchanged.
            if (Excel.sheet4.instanse.datas.Find(item => item.col_2 == value) != null)
            {
                _setS(partern_txt, @"[\u4e00-\u9fa5]+", 3, value);
                PlayerPrefs.SetString("PARTERNNAME", value);
            }
        }
    }
    public int parternINT
    {
        get
        {
            sheet4_RowData m = Excel.sheet4.instanse.datas.Find(item => item.col_2 == parternName);
            if (m == null)
            {
                return 0;
            }
            return m.col_4;
        }
    }
    public string horseName
    {
        get => _get(horse_txt, @"\>(.*)\<", 1);
        set
        {
            // Only the six sheet3 rows from index 37 are accepted as horses; GetRange throws if
            // sheet3 has fewer than 43 rows.
            if (Excel.sheet3.instanse.datas.GetRange(37, 6).Find(item => item.col_2 == value) != null)
            {
                _setS(horse_txt, @"[\u4e00-\u9fa5]+", 3, value);
                PlayerPrefs.SetString("HORSENAME", value);
            }
        }
    }
    public int horseINT
    {
        get
        {
            // The bonus lookup searches all of sheet3, not just the horse rows.
            sheet3_RowData m = Excel.sheet3.instanse.datas.Find(item => item.col_2 == horseName);
            if (m == null)
            {
                return 0;
            }
            return m.col_6;
        }
    }
    public int normalAssets
    {
        get => Convert.ToInt32(_get(normalAssets_txt, @"\d+", 0));
        set
        {
            value = Math.Max(0, value);
            _set(normalAssets_txt, @"\d+", 0, value);
            PlayerPrefs.SetInt("NORMALASSETS", value);
        }
    }
    public int niceAssets
    {
        get => Convert.ToInt32(_get(niceAssets_txt, @"\d+", 0));
        set
        {
            value = Math.Max(0, value);
            _set(niceAssets_txt, @"\d+", 0, value);
            PlayerPrefs.SetInt("NICEASSETS", value);
        }
    }
    public int power
    {
        get => Convert.ToInt32(_get(power_txt, @"\d+", 0));
        set
        {
            value = Math.Max(0, value);
            _set(power_txt, @"\d+", 0, value);
            PlayerPrefs.SetInt("POWER", value);
        }
    }
    public int money
    {
        get => Convert.ToInt32(_get(money_txt, @"\d+", 0));
        set
        {
            value = Math.Max(0, value);
            _set(money_txt, @"\d+", 0, value);
            PlayerPrefs.SetInt("MONEY", value);
        }
    }
    public int retireCard
    {
        get
        {
            // The card slot is the item child whose text contains 复活卡, and its count is the first
            // digit run in that text.
            GameObject go = YP.getChilds(YP.getLastChild(objects)).Find(item => item.GetComponent<Text>().text.Contains("复活卡"));
            if (go == null)
            {
                return 0;
            }
            return Convert.ToInt32(_get(go.GetComponent<Text>(), @"\d+", 0));
        }
        set
        {
            List<GameObject> gos = YP.getChilds(YP.getLastChild(objects));
            GameObject go = gos.Find(item => item.GetComponent<Text>().text.Contains("复活卡"));
            if (go == null)
            {
                // With no card yet, the first inactive slot becomes a card with count 1 whatever
                // the value; if every slot is active nothing is added.
                foreach (var item in gos)
                {
                    if (!item.activeSelf)
                    {
                        go = item;
                        go.GetComponent<Text>().text = "复活卡x1";
                        go.SetActive(true);
                        return;
                    }
                }
            }
            else
            {
                if (value > 0)
                {
                    go.GetComponent<Text>().text = string.Format("复活卡x{0}", value.ToString());
                }
                else
                {
                    // A count of zero or less empties and hides the slot so loadDATA treats it as
                    // free.
                    go.GetComponent<Text>().text = "";
                    go.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// The setter replaces the first digit run in the label, so the year must be the first number
    /// shown.
    /// </summary>
    public int year { get => Convert.ToInt32(_get(gametime_txt, @"(\d+)年", 1)); set { _set(gametime_txt, @"\d+", 0, value); PlayerPrefs.SetInt("YEAR", value); } }
    public int month
    {
        get => Convert.ToInt32(_get(gametime_txt, @"(\d+)月", 1));
        set
        {
            // Months wrap after 5: setting 6 adds a year and stores 1.
            if (value > 5)
            {
                year++;
                value = 1;
            }
            _setS(gametime_txt, @"(\d+)月", 0, value + "月");
            PlayerPrefs.SetInt("MONTH", value);
        }
    }
    public int day
    {
        get => Convert.ToInt32(_get(gametime_txt, @"(\d+)日", 1));
        set
        {
            // Days wrap after 38: setting 39 advances the month and stores 1.
            if (value > 38)
            {
                month++;
                value = 1;
            }
            _setS(gametime_txt, @"(\d+)日", 0, value + "日");
            PlayerPrefs.SetInt("DAY", value);
        }
    }
    /// <summary>
    /// These three revive costs are the number directly before 点 in their labels; each button below
    /// raises its cost by one per use.
    /// </summary>
    public int powerToRetire { get => Convert.ToInt32(_get(powerToRetire_txt, @"(\d+)点", 1)); set { _setS(powerToRetire_txt, @"\d+点", 0, value.ToString() + "点"); PlayerPrefs.SetInt("POWERTORETIRE", value); } }
    public int diamondToRetire { get => Convert.ToInt32(_get(diamondToRetire_txt, @"(\d+)点", 1)); set { _setS(diamondToRetire_txt, @"\d+点", 0, value.ToString() + "点"); PlayerPrefs.SetInt("DIAMONDTORETIRE", value); } }
    public int playtimesToRetire { get => Convert.ToInt32(_get(playtimesToRetire_txt, @"(\d+)点", 1)); set { _setS(playtimesToRetire_txt, @"\d+点", 0, value.ToString() + "点"); PlayerPrefs.SetInt("PLAYTIMESTORETIRE", value); } }

    public static string _get(Text text, string pattern, int i)
    {
        // When nothing matches, the group value is an empty string, and callers passing it to
        // Convert.ToInt32 get a FormatException.
        return new Regex(pattern).Match(text.text).Groups[i].Value;
    }
    public static string _get2(string text, string pattern, int i)
    {
        return new Regex(pattern).Match(text).Groups[i].Value;
    }
    public static int _get3(string text, string pattern, int i)
    {
        Match match = new Regex(pattern).Match(text);
        // Unlike _get, an empty or missing group yields 0 instead of an exception.
        if (match.Groups[i].Value == null || match.Groups[i].Value == "")
        {
            return 0;
        }
        return Convert.ToInt32(match.Groups[i].Value);
    }
    public static void _set(Text text, string pattern, int startat, int value)
    {
        Regex r = new Regex(pattern);
        // Replaces only the first match found at or after character index startat.
        text.text = r.Replace(text.text, value.ToString(), 1, startat);
    }
    public static void _setS(Text text, string pattern, int startat, string value)
    {
        Regex r = new Regex(pattern);
        text.text = r.Replace(text.text, value, 1, startat);
    }
    public void nextmonth()
    {
        // month++ already wraps past 5 in the setter, and day is reset to 1 afterwards.
        print("nextmonth");
        month++;
        day = 1;
        // Months run from 1 to 5, as in the month setter.
        if (month > 5)
        {
            year++;
            month = 1;
        }
    }
    public void debugMsg()
    {
        print("level:" + level);
        print("needEXP:" + needEXP);
        print("life:" + life);
        print("lifeLimit:" + lifeLimit);
        print("weapon:" + weapon);
        print("shield:" + shield);
        print("normalAssets:" + normalAssets);
        print("niceAssets:" + niceAssets);
        print("money:" + money);
        print("power:" + power);
        print(string.Format("光辉{0}年{1}月{2}日", year, month, day));
    }
    /// <summary>
    /// 按名称获取sheet3中对应项的值
    /// </summary>
    public static int sheet3Valuebyname(string key)
    {
        // Find returns null for an unknown name, so reading col_6 then throws.
        return sheet3.instanse.datas.Find(item => item.col_2 == key).col_6;
    }
    public void saveDATA(string key, List<GameObject> gameObjects)
    {
        for (int i = 0; i < gameObjects.Count; i++)
        {
            var go = gameObjects[i];
            PlayerPrefs.SetString(key + i.ToString(), go.GetComponent<Text>().text);
        }
    }
    public void loadDATA(string key, List<GameObject> gameObjects)
    {
        for (int i = 0; i < gameObjects.Count; i++)
        {
            var go = gameObjects[i];
            go.GetComponent<Text>().text = PlayerPrefs.GetString(key + i.ToString(), "");
            if (go.GetComponent<Text>().text != "")
                go.SetActive(true);
            else
            {
                go.SetActive(false);
            }
        }
    }
    public static UISeter instanse;
    /// <summary>
    /// Opening rich-text colour tags only; callers add the text and closing tag.
    /// </summary>
    public static string red_1 = @"<color=#fac8cf>";
    public static string red_2 = @"<color=#f98c9b>";
    public static string red_3 = @"<color=#fa455e>";
    public static string blue_1 = @"<color=#cacdfb>";
    public static string blue_2 = @"<color=#8089f6>";
    public static string blue_3 = @"<color=#4551fa>";
    public static string green_1 = @"<color=#cafbd1>";
    public static string green_2 = @"<color=#84fa95>";
    public static string green_3 = @"<color=#39f954>";
    public static string yellow_1 = @"<color=#f9f5bc>";
    public static string yellow_2 = @"<color=#f7f07d>";
    public static string yellow_3 = @"<color=#f9ee39>";
    public void btn_diamondToRetire()
    {
        // Each button checks its resource against the current cost, pays it, revives through
        // PlayerControl, raises the cost by one (1, 2, 3 …) and hides the panel.
        if (diamonds < diamondToRetire)
        {
            MSGManage.instanse.show("钻石不够");
            return;
        }
        MSGManage.instanse.show(string.Format("复活消耗钻石{0}点", diamondToRetire));
        diamonds -= diamondToRetire;
        PlayerControl.instanse.cancle();
        diamondToRetire++;
        dieEventplane.gameObject.SetActive(false);
    }
    public void btn_powerToRetire()
    {
        if (power < powerToRetire)
        {
            MSGManage.instanse.show("声望不够");
            return;
        }
        MSGManage.instanse.show(string.Format("复活消耗声望{0}点", powerToRetire));
        power -= powerToRetire;
        PlayerControl.instanse.cancle();
        powerToRetire++;
        dieEventplane.gameObject.SetActive(false);
    }
    public void btn_playtimeToRetire()
    {
        if (playtimes < playtimesToRetire)
        {
            MSGManage.instanse.show("精力不够");
            return;
        }
        MSGManage.instanse.show(string.Format("复活消耗精力{0}点", playtimesToRetire));
        playtimes -= playtimesToRetire;
        PlayerControl.instanse.cancle();
        playtimesToRetire++;
        dieEventplane.gameObject.SetActive(false);
    }
    public void updateVideotime(Text text)
    {
        text.text = string.Format("今日剩余次数{0}/10", vidieoTime);
    }

    public void upgrade_life()
    {
        // The tree tops out at level 10; all three costs are checked before any is deducted, and
        // life_level++ then sets the next costs.
        if (life_level > 9)
        {
            MSGManage.instanse.show("生命树已满级");
            return;
        }
        if (life_nice > niceAssets || life_normal > normalAssets || life_money > money)
        {
            MSGManage.instanse.show("材料或金币不足");
            return;
        }
        niceAssets -= life_nice;
        normalAssets -= life_normal;
        money -= life_money;
        life_level++;
        MSGManage.instanse.show("升级成功");
    }
    public void on_Button_lifereward()
    {
        // Recording the time first restarts the eight-hour cooldown, so Update hides the button on
        // the next frame.
        liferewardTime = DateTime.Now;
        for (int i = 0; i < life_number; i++)
        {
            // Rewards appear half a second apart, e.g. 10 rewards at 0, 0.5 … 4.5 seconds.
            StartCoroutine(SetTimeOut.CallWithDelay(i * 0.5f, () =>
            {
                GameObject tiptxt = Instantiate(tiptxtprefab, Vector3.zero, Quaternion.identity, lifePlane.transform);
                // Random.Range(0, 1f) above 0.32 gives a play point, about 68% of the time,
                // otherwise a diamond.
                if (UnityEngine.Random.Range(0, 1f) > 0.32f)
                {
                    playtimes++;
                    tiptxt.GetComponent<MSGManage>().show("精力+1");
                }
                else
                {
                    diamonds++;
                    tiptxt.GetComponent<MSGManage>().show("钻石+1");
                }
                rewardSound.Play();
            }));
        }
    }
}
