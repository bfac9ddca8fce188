/*
 * Static helpers that move integers in and out of UI Text, test inclusive ranges and read a
 * GameObject's direct children in sibling order.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 一些定义
/// </summary>
public class YP
{
    public static void setText(Text text,int value)
    {
        text.text = value.ToString();
    }
    public static int getText(Text text)
    {
        // int.Parse throws when the text is not a valid integer.
        return int.Parse(text.text);
    }
    public static bool isin(int value,int min,int max)
    {
        return value >= min && value <= max;
    }
    public static List<GameObject> getChilds(GameObject gameObject)
    {
        List<GameObject> gameObjects = new List<GameObject>();
        for (int i = 0; i < gameObject.transform.childCount; i++)
        {
            gameObjects.Add(gameObject.transform.GetChild(i).gameObject);
        }
        return gameObjects;
    }
    public static GameObject getLastChild(GameObject gameObject)
    {
        // With no children the index is -1, which is out of range for GetChild.
        return gameObject.transform.GetChild(gameObject.transform.childCount - 1).gameObject;
    }
}
