// The host's part: loads the scene, runs the player loop and takes typed clicks, one a line:
// OBJECT METHOD [ARG], unless the object's Button is disabled. After each line it runs five seconds
// of game time, then prints in order each text that showed or changed, each that hid, and the
// square the piece stands on.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

Console.OutputEncoding = System.Text.Encoding.UTF8;
Scene.load();
PlayerLoop.Run(0.1f);
var shown = new Dictionary<Text, string>();
foreach (Text text in UnityEngine.Object.FindObjectsOfType<Text>())
{
    shown[text] = text.text;
    Console.WriteLine("{0}: {1}", text.name, text.text);
}

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length < 2)
        continue;
    Console.WriteLine("> " + line);
    Transform target = UnityEngine.Object.FindObjectsOfType<Transform>(true).FirstOrDefault(t => t.name == words[0]);
    if (target == null)
    {
        Console.WriteLine("no object " + words[0]);
        continue;
    }
    Button button = target.GetComponent<Button>();
    if (button != null && !button.enabled && target.gameObject.activeInHierarchy)
    {
        Console.WriteLine(words[0] + ": button disabled");
        continue;
    }
    var changed = new List<(Text text, string shows)>();
    try
    {
        target.gameObject.SendMessage(words[1], words.Length < 3 ? null : int.TryParse(words[2], out int number) ? number : words[2]);
        for (float end = Time.time + 5; Time.time < end;)
        {
            PlayerLoop.Frame();
            Text[] showing = UnityEngine.Object.FindObjectsOfType<Text>();
            foreach (Text text in shown.Keys.Except(showing).ToList())
            {
                shown.Remove(text);
                changed.Add((text, null));
            }
            foreach (Text text in showing)
                if (!shown.TryGetValue(text, out string before) || before != text.text)
                {
                    int last = before == null ? -1 : changed.LastIndexOf((text, before));
                    if (last >= 0)
                        changed.RemoveAt(last);
                    shown[text] = text.text;
                    changed.Add((text, text.text));
                }
        }
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.Message);
    }
    foreach ((Text text, string shows) in changed)
        Console.WriteLine(shows == null ? "{0} (hidden)" : "{0}: {1}", text.name, shows);
    Console.WriteLine("player: " + PlayerControl.instanse.chess.name);
}
