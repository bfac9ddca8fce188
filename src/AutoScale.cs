using UnityEngine;

public class AutoScale : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }


    //640 -  960
    void Update()
    {
        // The longer side is always treated as width and the shorter as height, so portrait and
        // landscape give the same result.
        int w = Screen.width > Screen.height ? Screen.width : Screen.height;//当前屏幕宽 长
        int h = Screen.width < Screen.height ? Screen.width : Screen.height;//当前屏幕高 短

        float c1 = w / 960f;//当前与设计宽比
        float c2 = h / 640f;//当前与设计高比

        float scale = 960 * Mathf.Min(c1, c2);//当前最小的屏幕比例 * 设计宽度
        // Only x is stretched: w / (960 * min(c1, c2)). At 1920x1080, c1 = 2 and c2 = 1.6875, so x
        // scale is 1920 / 1620 ≈ 1.185.
        this.transform.localScale = new Vector3(w / scale, 1, 1);
    }

    public void printScreen()
    {
        MSGManage.instanse.show(string.Format("width:{0}   height:{1}", Screen.width, Screen.height));
    }
}
