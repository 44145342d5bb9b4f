// The start: builds the game's two scenes as the Unity project lays them out, plays the splash scene
// until the menu has loaded, then turns each line of standard input into a player's tap.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Scene 0 signs in and loads the menu after 3 s. Scene 1 is the menu, in an order in which each
    /// Start finds what it reads.
    /// </summary>
    static readonly Func<MonoBehaviour[]>[] Scenes =
    {
        () => new MonoBehaviour[] { new GoogleOnl(), new StartGame() },
        () => new MonoBehaviour[] { new MenuManager(), new StudioManeger(), new LootPlayer(), new SlidScript(), new CreatGame() },
    };

    /// <summary>
    /// Buttons that only a bought product shows: a tap reaches them only while they are shown.
    /// </summary>
    static readonly Dictionary<string, Func<bool>> Shown = new Dictionary<string, Func<bool>>
    {
        ["StudioManeger.GeekGlavaDev"] = () => MenuManager.Instance.GlavaDevSelect.activeSelf,
        ["MenuManager.NoADSdie"] = () => MenuManager.Instance.DieT.activeSelf && MenuManager.Instance.ADDBlock.interactable,
    };

    /// <summary>Starts the game anew and plays the splash scene until the menu has loaded.</summary>
    public static void Boot()
    {
        PlayerLoop.Start(Scenes);
        while (PlayerLoop.Scene != 1)
            PlayerLoop.Frame();
    }

    public static void Main()
    {
        Boot();
        PrintChanges();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line.Trim() == string.Empty)
                continue;
            Console.WriteLine("> " + line.Trim());
            try
            {
                Run(line.Trim());
            }
            catch (Exception e)
            {
                Console.WriteLine("error: " + e.Message);
            }
            PrintChanges();
        }
    }

    /// <summary>
    /// `wait N` plays N seconds, `key Escape` holds the key down for one frame, and `Class.Method
    /// [argument]` presses a button: it calls that public method of the live component.
    /// </summary>
    public static void Run(string line)
    {
        string[] words = line.Split(' ', 2);
        if (words[0] == "wait")
        {
            PlayerLoop.Play(float.Parse(words[1], CultureInfo.InvariantCulture));
            return;
        }
        if (words[0] == "key")
        {
            Input.down = Enum.Parse<KeyCode>(words[1]);
            PlayerLoop.Frame();
            return;
        }
        string[] names = words[0].Split('.');
        var target = PlayerLoop.Live.FirstOrDefault(c => c.GetType().Name == names[0]);
        var method = names.Length == 2 ? target?.GetType().GetMethod(names[1]) : null;
        if (method == null)
        {
            Console.WriteLine("unknown: " + words[0]);
            return;
        }
        if (Shown.TryGetValue(words[0], out var shown) && !shown())
        {
            Console.WriteLine("not shown: " + words[0]);
            return;
        }
        // A missing argument is an empty text, as an emptied field sends.
        string argument = words.Length > 1 ? words[1] : string.Empty;
        var arguments = method.GetParameters().Select(p => Convert.ChangeType(argument, p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
        method.Invoke(target, System.Reflection.BindingFlags.DoNotWrapExceptions, null, arguments, null);
        PlayerLoop.LoadPending();
    }

    /// <summary>Prints what changed on screen since the last call.</summary>
    static void PrintChanges()
    {
        foreach (var change in PlayerLoop.Objects.SelectMany(o => o.Changes()))
            Console.WriteLine("  " + change);
    }
}
