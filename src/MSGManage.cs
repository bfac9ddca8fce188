using UnityEngine;
using UnityEngine.UI;

public class MSGManage : MonoBehaviour
{
    /// <summary>
    /// Set in Start, so calls made before this object has started will find it null. The reward
    /// pop-ups, which carry this script too, leave it to the message box.
    /// </summary>
    public static MSGManage instanse;
    public Text text;
    // Start is called before the first frame update
    void Start()
    {
        if (instanse == null)
            instanse = this;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void show(string content)
    {
        gameObject.SetActive(true);
        text.text = content;
        // Re-enabling SetTimeOut restarts the hide timer on each message.
        GetComponent<SetTimeOut>().enabled = true;

    }

    public void moveUP(float speed)
    {
        GetComponent<RectTransform>().Translate(Vector3.up * speed);
    }

    public void destroyGameObject()
    {
        Destroy(gameObject);
    }
}
