// Plays the Unity player's part: starts in TitleScene, then reads tap, wait and show commands, one a
// line, until the input ends.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

Host.Start();
for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
    Host.Run(line);

public static class Host
{
    public static void Start()
    {
        Scenes.Register();
        Engine.Open("TitleScene");
    }

    public static void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 3 && words[0] == "tap")
            Engine.Tap(words[1], words[2]);
        else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
            Engine.Wait(seconds);
        else if (words.Length == 2 && words[0] == "show")
            Show(words[1]);
        else if (words.Length > 0)
            Console.WriteLine("cannot read: " + line);
    }

    /// <summary>
    /// The object's name, whether it is active, its position and its Image; then each public int and
    /// string field (and array of them) of its scripts.
    /// </summary>
    static void Show(string name)
    {
        var shown = Engine.Objects.FirstOrDefault(o => o.name == name);
        if (shown == null)
        {
            Console.WriteLine("no object " + name);
            return;
        }
        var p = shown.transform.localPosition;
        var text = string.Format(CultureInfo.InvariantCulture, "{0} active={1} position={2},{3},{4}", name, shown.activeSelf, p.x, p.y, p.z);
        var image = shown.GetComponent<Image>();
        if (image != null)
            text += string.Format(CultureInfo.InvariantCulture, " sprite={0} alpha={1:0.00}", image.sprite?.name ?? "none", image.color.a);
        Console.WriteLine(text);
        foreach (var script in shown.GetComponents<MonoBehaviour>())
            foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var value = field.GetValue(script);
                if (value is int || value is string)
                    Console.WriteLine("  " + field.Name + "=" + value);
                else if (value is int[] || value is string[])
                    Console.WriteLine("  " + field.Name + "=" + string.Join(",", ((Array)value).Cast<object>()));
            }
    }
}
