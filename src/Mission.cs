/*
 * Runs one timed quest card. create fills in a random title, goal and reward and saves them to
 * PlayerPrefs under a key built from the card's number text; init restores them in a later
 * session. Progress lives only inside content_txt as an "n/m" count, which kill and arriveAt raise
 * and regexes read back. Update counts down from the saved start time, and the complete and cancel
 * buttons pay a reward or charge a fee before erasing the saved text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Mission : MonoBehaviour
{
    public Text num_txt;
    public Text title_txt;
    public Text proess_txt;
    public Text content_txt;
    public Text reward_txt;
    public Button btn_complete;
    public Button btn_cancle;
    private DateTime starttime;

    /// <summary>
    /// Quest length in seconds, stored for each card; every template sets 86400, one day.
    /// </summary>
    int totaltime
    {
        get{
            return PlayerPrefs.GetInt(key + "TOTALTIME");
            
        }
        set{
            PlayerPrefs.SetInt(key + "TOTALTIME", value);
        }
    }

    string key {
        get {
            return "Mission" + num_txt.text;
        }
    }

    int num
    {
        get
        {
            return int.Parse(UISeter._get(num_txt,@"\d+", 0));
        }
    }

    string[] names = { "特丽丝","蕾姆","克拉姆","阿迪伦"};
    string[] titles = { "解决{职业}{名字}的烦恼", "{职业}{名字}的击杀委托", "{职业}{名字}的复仇委托","帮助{职业}{名字}调查{地方}情况"};
    string[] posis = { "副本", "港口", "草原", "海边", "森林"};

    public int total_num
    {
        // Reads the second number of the first "n/m" pair, so "精英怪物 0/20个" gives 20. The digits in
        // the colour tag are not followed by a slash, so they are skipped.
        get { return int.Parse(UISeter._get(content_txt, @"(\d+)/(\d+)", 2)); }
        set { UISeter._setS(content_txt, @"/\d+", 0, "/" + value); }
    }
    public int proess_num
    {
        get {
            return int.Parse(UISeter._get(content_txt, @"(\d+)/(\d+)", 1));
        }
        set
        {
            // Once time has run out the cancel button is showing, and further kills or visits no
            // longer count.
            if (btn_cancle.gameObject.activeSelf)
                return;
            UISeter._setS(content_txt,@"\d+/", 0, value+"/");
            PlayerPrefs.SetString("Mission" + num.ToString() + "content", content_txt.text);
            // Reaching the target shows the complete button; with 20 needed, the 20th kill shows
            // it.
            if (value >= total_num) 
                btn_complete.gameObject.SetActive(true);
        }
    }

    public string proess_time
    {
        set{ proess_txt.text = "剩余时间："+value; }
    }

    public void arriveAt(string po)
    {
        // Only a visit to the quest's own place counts toward an arrival quest.
        if (content_txt.text.Contains("到达") && content_txt.text.Contains(po))
        {
            proess_num++;
        }
    }

    public void kill(string who)
    {
        // This is a plain substring test, so any name that appears in the goal text, such as BOSS,
        // counts.
        if (content_txt.text.Contains(who))
        {
            proess_num++;
        }
    }

    public int num_reward
    {
        get
        {
            if (content_txt.text.Contains("到达"))
            {
                // Arrival rewards read "奖励10000金币" with no space, while kill rewards read "奖励
                // 声望+1". The second pattern therefore takes the number after the plus sign.
                return int.Parse( UISeter._get(reward_txt, @"奖励(\d+)" ,1) );
            }
            return int.Parse(UISeter._get(reward_txt, @"\+(\d+)",1));
        }
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        TimeSpan time = DateTime.Now.Subtract(starttime);
        // Remaining time is the total minus the elapsed time. With 86400 s total and 3661 s
        // elapsed, 82739 s remain and show as 22:58:59.
        time = TimeSpan.FromSeconds(totaltime).Subtract(time);
        if (time.TotalSeconds <= 0)
        {
            proess_time = "00:00:00";
            btn_cancle.gameObject.SetActive( true );
            return;
        }
        btn_cancle.gameObject.SetActive(false);
        // Days are folded into hours and no field is zero-padded, so 5 minutes shows as 5.
        proess_time = string.Format("{0}:{1}:{2}", time.Days * 24 + time.Hours, time.Minutes, time.Seconds);
    }


    public string create()
    {
        gameObject.SetActive(true);
        int index = UnityEngine.Random.Range( 0, titles.Length );
        string profession = Excel.sheet5.instanse.col_4s[UnityEngine.Random.Range(0, Excel.sheet5.instanse.col_4s.Count)];
        string pos = posis[UnityEngine.Random.Range(0, posis.Length)];
        string name = names[UnityEngine.Random.Range(0, names.Length)];

        title_txt.text = titles[index];
        title_txt.text= title_txt.text.Replace("{职业}", profession);
        title_txt.text= title_txt.text.Replace("{名字}", name);
        title_txt.text= title_txt.text.Replace("{地方}", pos);
        // Each title template has a matching initializer, so the title index also picks the goal,
        // reward and duration.
        switch(index)
        {
            case 0:
                initMissionProess_0();break;
            case 1:
                initMissionProess_1();break;
            case 2:
                initMissionProess_2();break;
            case 3:
                initMissionProess_3();break;
        }
        // Only the arrival template contains {地方}, so the place drawn for the title also goes into
        // that goal.
        content_txt.text = content_txt.text.Replace("{地方}", pos);
        btn_complete.gameObject.SetActive(false);
        btn_cancle.gameObject.SetActive(false);
        PlayerPrefs.SetString(key + "title", title_txt.text);
        PlayerPrefs.SetString(key + "proess", proess_txt.text);
        PlayerPrefs.SetString(key + "content", content_txt.text);
        PlayerPrefs.SetString(key + "reward", reward_txt.text);
        starttime= DateTime.Now;
        // The start time is stored so that init can resume the countdown across sessions.
        TimeController.Instance.saveTime(key + "createTime", starttime);
        return title_txt.text;
    }

    public void init(int po)
    {
        // A card with no saved title is left as it is.
        if (!PlayerPrefs.HasKey(key + "title"))
            return;
        title_txt.text = PlayerPrefs.GetString(key + "title");
        proess_txt.text = PlayerPrefs.GetString(key + "proess");
        content_txt.text = PlayerPrefs.GetString(key + "content");
        reward_txt.text = PlayerPrefs.GetString(key + "reward");
        starttime = TimeController.Instance.getTime(key + "createTime");
        btn_complete.gameObject.SetActive(false);
        btn_cancle.gameObject.SetActive(false);
        gameObject.SetActive(true);
    }

    public void on_btn_complete()
    {
        if (content_txt.text.Contains("到达"))
        {
            // Arrival quests pay money and the others pay reputation into power. num_reward is
            // read before the saved keys are removed.
            UISeter.instanse.money += num_reward;
            MSGManage.instanse.show(string.Format("金钱+{0}", num_reward));
        }
        else
        {
            UISeter.instanse.power += num_reward;
            MSGManage.instanse.show(string.Format("声望+{0}",num_reward));
        }
        gameObject.SetActive(false);
        deleteKey();
    }

    public void on_btn_cancle()
    {
        // The penalty scales with level: level 23 gives 23%10=3, so (3+1)*1000 = 4000 is deducted.
        UISeter.instanse.money -= ( ( UISeter.instanse.level % 10) +1 ) *1000;
        gameObject.SetActive(false);
        deleteKey();
    }

    void deleteKey()
    {
        // The TOTALTIME and createTime entries stay; the next create for this key overwrites both.
        PlayerPrefs.DeleteKey(key + "title");
        PlayerPrefs.DeleteKey(key + "proess"); 
        PlayerPrefs.DeleteKey(key + "content");
        PlayerPrefs.DeleteKey(key + "reward");
    }


    //elite monster
    void initMissionProess_0()
    {
        proess_txt.text = "剩余时间：0/1天";
        content_txt.text = "击杀<color=#f00808>精英怪物 0/20个</color>";
        reward_txt.text = "<color=#0bc1d7>奖励 声望+1</color>";
        totaltime = 24 * 60 * 60;
    }

    //boss
    void initMissionProess_1()
    {
        proess_txt.text = "剩余时间：0/1天";
        content_txt.text = "击杀<color=#f00808>BOSS 0/10个</color>";
        reward_txt.text = "<color=#0bc1d7>奖励 声望+2</color>";
        totaltime = 24 * 60 * 60;
    }

    //killwho
    void initMissionProess_2()
    {
        proess_txt.text = "剩余时间：0/1天";
        content_txt.text = "击杀<color=#f00808>无名 0/8个</color>";
        reward_txt.text = "<color=#0bc1d7>奖励 声望+3</color>";
        totaltime = 24 * 60 * 60;
    }

    //arrivePos
    void initMissionProess_3()
    {
        proess_txt.text = "剩余时间：0/1天";
        content_txt.text = "到达<color=#f00808>{地方} 0/30次</color>";
        // Uses the same level cycle as the penalty: level 23 gives (3+1)*5000 = 20000 coins.
        reward_txt.text = string.Format("<color=#0bc1d7>奖励{0}金币</color>", ( (UISeter.instanse.level % 10) + 1)*5000);
        totaltime = 24 * 60 * 60;
    }
}
