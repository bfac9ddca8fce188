/*
 * Counts down timeTorandom once per frame and, on reaching zero, calls autoDown on the first
 * active DiceManage; random and testrandom disable this object's Button, pass a value to
 * YP.setText and call playerMove.
 */
using UnityEngine;
using UnityEngine.UI;

public class MoveToChess : MonoBehaviour
{
    [HideInInspector]
    public int timeTorandom;
    public Text text;
    public Button videoBtn;
    public Text videoText;

    // Start is called before the first frame update
    void Start()
    {
    }

    private void Update()
    {
        // Zero or below means idle; set to 3, autoDown fires on the third Update.
        if (timeTorandom > 0)
        {
            timeTorandom--;
            if (timeTorandom == 0)
            {
                dicemanageRandom();
            }
        }
    }

    void dicemanageRandom()
    {
        foreach (DiceManage dice in FindObjectsOfType<DiceManage>())
        {
            if (dice.gameObject.activeSelf)
            {
                dice.autoDown();
                // Only one active dice is triggered per countdown.
                return;
            }
        }
    }

    public void random(int value = 1)
    {
        GetComponent<Button>().enabled = false;
        YP.setText(text, value);
        FindObjectOfType<PlayerControl>().playerMove();
        FindObjectOfType<UISeter>().playtimes--;
    }

    /// <summary>
    /// Like random(2), but playtimes is left unchanged.
    /// </summary>
    public void testrandom()
    {
        GetComponent<Button>().enabled = false;
        YP.setText(text, 2);
        FindObjectOfType<PlayerControl>().playerMove();
    }
}
