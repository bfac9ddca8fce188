using System.Collections.Generic;
using UnityEngine;

public class MissionManage : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        ongamesstart();
    }

    public void ongamesstart()
    {
        // The quest slots are the children of this object's last child. Their child order supplies
        // the argument passed to init.
        List<GameObject> childs = YP.getChilds( YP.getLastChild(gameObject) );
        for (int i = 0; i < childs.Count; i++)
            childs[i].GetComponent<Mission>().init(i);
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
