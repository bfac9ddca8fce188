/*
 * Links each board square into a ring of 38 squares. Each square finds its neighbours by the
 * object name "chess (N)" when it starts, and exposes its position and type, both parsed from
 * names.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;

public class Chess : MonoBehaviour
{
    [HideInInspector]
    public Chess prechess;

    [HideInInspector]
    public Chess nextchess;


    [HideInInspector]
    public Animator animator;

    public UnityEvent onActive;

    public int index
    {
        // Takes the first run of digits in the object name, so "chess (12)" gives 12. It throws if
        // the name has no digits.
        get { return int.Parse( Regex.Match(gameObject.name, @"\d+").Value ); }
    }

    public string type
    {
        get { return Regex.Match( this.GetComponent<SpriteRenderer>().sprite.name, @"[\u4E00-\u9FFF]+" ).Value; }
    }

    // Start is called before the first frame update
    void Start()
    {

        // Square 1 wraps back to 38, and square 37 steps forward to 38, because the modulo would
        // give 0 in those cases. Square 38 reaches square 1 through (38+1)%38.
        if (index-1==0)
        {
            prechess = GameObject.Find(string.Format("chess ({0})",38)).GetComponent<Chess>();
        }
        else
        {
            prechess = GameObject.Find(string.Format("chess ({0})", (index - 1) % 38)).GetComponent<Chess>();
        }

        if (index + 1 == 38)
        {
            nextchess = GameObject.Find(string.Format("chess ({0})", 38)).GetComponent<Chess>();
        }
        else {
            nextchess = GameObject.Find(string.Format("chess ({0})", (index + 1) % 38)).GetComponent<Chess>();
        }
        animator = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void onActiveComplete()
    {
        onActive.Invoke();
    }
}
