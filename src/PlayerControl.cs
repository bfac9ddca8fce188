using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's piece. It moves along the ring as many squares as MoveToChess's text shows, one
/// day a square, and activates the square it lands on.
/// </summary>
public class PlayerControl : MonoBehaviour
{
    public static PlayerControl instanse;
    public Chess chess;

    // Start is called before the first frame update
    void Start()
    {
        instanse = this;
    }

    public void playerMove()
    {
        StartCoroutine(move(YP.getText(FindObjectOfType<MoveToChess>().text)));
    }

    IEnumerator move(int steps)
    {
        for (int i = 0; i < steps; i++)
        {
            yield return new WaitForSeconds(0.3f);
            chess = chess.nextchess;
            transform.position = chess.transform.position;
            UISeter.instanse.day++;
        }
        // The clip's animation event is Chess.onActiveComplete, which fires the square's onActive.
        chess.animator.Play("active");
    }

    /// <summary>
    /// Ends the turn: the roll button, disabled by DiceManage and MoveToChess, works again.
    /// </summary>
    public void cancle()
    {
        GameObject.Find("playchess").GetComponent<Button>().enabled = true;
    }
}
