using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Counts from zero each time it is enabled; when time (seconds) has passed it disables itself
/// and invokes onTimeOut.
/// </summary>
public class SetTimeOut : MonoBehaviour
{
    public float time;
    public UnityEvent onTimeOut;
    float passed;

    void OnEnable()
    {
        passed = 0;
    }

    // Update is called once per frame
    void Update()
    {
        passed += Time.deltaTime;
        if (passed >= time)
        {
            enabled = false;
            onTimeOut.Invoke();
        }
    }

    public static IEnumerator CallWithDelay(float seconds, Action action)
    {
        yield return new WaitForSeconds(seconds);
        action();
    }
}
