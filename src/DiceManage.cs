/*
 * Rolls a die on click. It checks the remaining play count, locks the roll button and plays one of
 * two sounds. It then shows a rolling display for one second, reveals a random face and passes the
 * result to MoveToChess.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DiceManage : MonoBehaviour
{
    public GameObject display;
    public List<GameObject> dices;
    public Button srcButton;

    AudioSource sound1,sound2;

    public int timeTorandom;

    // Start is called before the first frame update
    void Start()
    {
        sound1= GameObject.Find("diceSound1").GetComponent<AudioSource>();
        sound2 = GameObject.Find("diceSound2").GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {

    }  
    

    public void autoDown()
    {
        OnMouseDown();
    }

    void OnMouseDown()
    {
        if (UISeter.instanse.playtimes <= 0)
        {
            MSGManage.instanse.show("精力不足");
            return;
        }
        if (!srcButton.enabled) return;
        // The button's enabled flag doubles as a lock, so clicks made during a roll are ignored.
        // Nothing in this class turns it back on.
        srcButton.enabled = false;
        if (Random.Range(0f, 1f) > 0.5)
            sound1.Play();
        else
            sound2.Play();
        for (int i = 0; i < dices.Count; i++)
            dices[i].SetActive(false);
        display.SetActive(true);
        Invoke("rollDice", 1f);
    }

    void rollDice()
    {
        display.SetActive(false);
        // Integer Random.Range excludes 6 and gives 0–5, so dices needs six faces and the value
        // passed on is 1–6.
        int index = Random.Range(0, 6);
        dices[index].SetActive(true);
        FindObjectOfType<MoveToChess>().random(index + 1);
    }
}
