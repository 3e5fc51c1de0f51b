using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test plays the game as example/ does, from the title screen, with its own empty PlayerPrefs
/// file, and reads what it prints.
/// </summary>
public abstract class Play : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    protected readonly string prefs = Path.GetTempFileName();

    protected Play()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
        Console.SetOut(output);
        Host.Start();
    }

    /// <summary>Starts the program again on a save file that holds these lines.</summary>
    protected void Restart(params string[] saved)
    {
        File.WriteAllLines(prefs, saved);
        Host.Start();
    }

    /// <summary>Runs the commands and returns the lines they printed.</summary>
    protected string[] Run(params string[] commands)
    {
        output.GetStringBuilder().Clear();
        foreach (var command in commands)
            Host.Run(command);
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToArray();
    }

    /// <summary>The first line of show: name, active, position and picture.</summary>
    protected string Show(string name) => Run("show " + name)[0];

    protected string Field(string name, string field) =>
        Run("show " + name).First(l => l.StartsWith("  " + field + "=")).Split('=')[1];

    protected string Position(string name) => Show(name).Split(' ')[2].Substring(9);

    protected string Sprite(string name) => Show(name).Split(' ')[3].Substring(7);

    protected bool Active(string name) => Show(name).Contains("active=True");

    protected string Saved() => File.ReadAllText(prefs);

    /// <summary>A new game from the title screen, into GameScene.</summary>
    protected void NewGame() => Run("tap TitleManager PushNewGame", "wait 5", "wait 0.1");

    /// <summary>Starts the program again on a save that holds these values and continues into GameScene.</summary>
    protected void Continue(params string[] saved)
    {
        Restart(saved.Append("KEY_DATE2=1").ToArray());
        Resume();
    }

    /// <summary>Continue from the title screen, into GameScene.</summary>
    protected void Resume() => Run("tap TitleManager PushLoadGame", "wait 5", "wait 0.1");

    /// <summary>Taps the method that many times; returns what the taps printed.</summary>
    protected string[] Tap(string target, string method, int times = 1) =>
        Run(Enumerable.Repeat("tap " + target + " " + method, times).ToArray());

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(prefs);
    }
}
