// The host's part: loads the scene, runs the player loop and takes typed clicks, one a line:
// OBJECT METHOD [ARG]. After each line it runs five seconds of game time, then prints each text
// that changed while it showed, and the square the piece stands on.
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
    var changed = new List<Text>();
    try
    {
        target.gameObject.SendMessage(words[1], words.Length < 3 ? null : int.TryParse(words[2], out int number) ? number : words[2]);
        for (float end = Time.time + 5; Time.time < end;)
        {
            PlayerLoop.Frame();
            foreach (Text text in UnityEngine.Object.FindObjectsOfType<Text>())
                if (!shown.TryGetValue(text, out string before) || before != text.text)
                {
                    shown[text] = text.text;
                    changed.Remove(text);
                    changed.Add(text);
                }
        }
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.Message);
    }
    foreach (Text text in changed)
        Console.WriteLine("{0}: {1}", text.name, shown[text]);
    Console.WriteLine("player: " + PlayerControl.instanse.chess.name);
}
