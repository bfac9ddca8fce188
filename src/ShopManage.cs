/*
 * Shop purchases that check and update the counters held by uiSeter, each spending diamonds at its
 * own rate and showing a message through MSGManage when refused.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShopManage : MonoBehaviour
{
    public UISeter uiSeter;
    void Start()
    {
        
    }

    void Update()
    {
        
    }
    /// <summary>
    /// 回复精力
    /// </summary>
    public void changPlaytimes(int value)
    {
        // Integer division rounds down: value 5 costs 2 diamonds, and value 1 costs none.
        int cost = value / 2;
        if (uiSeter.diamonds < cost)
        {
            MSGManage.instanse.show("钻石不够");
            return;
        }
        if(uiSeter.playtimes >= 100)
        {
            MSGManage.instanse.show("精力已满");
            return;
        }
        uiSeter.diamonds -= cost;
        uiSeter.playtimes +=  value;
    }
    /// <summary>
    /// 修改金钱
    /// </summary>
    public void changeMoney(int value)
    {
        // A diamond buys 1000 money, rounded down: value 2500 costs 2 diamonds.
        int cost = value / 1000;
        if (uiSeter.diamonds < cost)
        {
            MSGManage.instanse.show("钻石不够");
            return;
        }
        uiSeter.diamonds -= cost;
        uiSeter.money  += value;
    }
    public void invest(int value)
    {
        // Diamonds and power both rise by value, with no cost or cap checked.
        uiSeter.diamonds += value;
        uiSeter.power += value;
        MSGManage.instanse.show(string.Format("充值完成，声望增加{0}", value));

    }


}
