/*
 * Polls observeObject each frame and fires onActive or onDeactive when its activeSelf changes.
 * preActive holds the last state seen, so its inspector value decides whether the first frame
 * fires.
 */
using UnityEngine;
using UnityEngine.Events;

public class OnEvent : MonoBehaviour
{
    public GameObject observeObject;
    public bool preActive;

    public UnityEvent onActive;
    public UnityEvent onDeactive;


    // Update is called once per frame
    void Update()
    {
        if(observeObject.activeSelf!=preActive)
        {
            preActive = observeObject.activeSelf;
            if (preActive)
            {
                onActive.Invoke();
                return;
            }
            onDeactive.Invoke();
        }
    }
}
