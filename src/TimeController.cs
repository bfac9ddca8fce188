using System;
using UnityEngine;

/// <summary>
/// Keeps points in time in PlayerPrefs, so that waits and countdowns go on after a restart.
/// </summary>
public class TimeController
{
    static TimeController _instance;
    public static TimeController Instance
    {
        get
        {
            if (_instance == null)
                _instance = new TimeController();
            return _instance;
        }
    }

    public void saveTime(string key, DateTime time)
    {
        PlayerPrefs.SetString(key, time.Ticks.ToString());
    }

    /// <summary>
    /// A key never saved gives DateTime.MinValue, so whatever waits on it is due at once.
    /// </summary>
    public DateTime getTime(string key)
    {
        if (!PlayerPrefs.HasKey(key))
            return DateTime.MinValue;
        return new DateTime(Convert.ToInt64(PlayerPrefs.GetString(key)));
    }
}
