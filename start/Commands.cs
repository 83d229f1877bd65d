/*
 * Drives the game from standard input: Main boots the scene, then passes each line to Execute
 * until input ends or quit is requested, and writes out whatever text comes back. Command splits a
 * line into a verb and its argument. It then advances frames, sets mouse and key state through
 * Input, sends pointer events to an object found by its hierarchy path, or prints a text dump of
 * the visible UI. Key and button state set by hold stays set until release and only acts as frames
 * run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Typed input, one line at a time, as a player's hand on mouse and keys (see README).
/// </summary>
public static class Commands
{
    public static void Main(string[] args)
    {
        // With no argument the folder is "data", which Scene.Boot resolves against the working
        // directory.
        Scene.Boot(args.Length > 0 ? args[0] : "data");
        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
            Console.Write(Execute(line));
    }

    public static string Execute(string line)
    {
        // Only ArgumentException and its subclasses become an output line, such as those from Find
        // or from Enum.Parse on an unknown key name. Other exceptions, such as a FormatException
        // from a bad number, reach Main.
        try
        {
            return Command(line);
        }
        catch (ArgumentException ex)
        {
            return ex.Message + "\n";
        }
    }

    static string Command(string line)
    {
        // Splits into at most two pieces, the verb and the rest, so "move 10 20" gives "move" and
        // "10 20".
        string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
            return "";
        string arg = words.Length > 1 ? words[1].Trim() : "";
        switch (words[0])
        {
            case "frames":
                Frames(arg == "" ? 1 : int.Parse(arg));
                return "";
            case "click":
                GameObject target = Find(arg);
                // The pointer click is tried first, and ClickField runs only when nothing takes
                // it. Failure is reported only when both return false.
                return Report(EngineLoop.Click(target) || ClickField(target), arg);
            case "enter":
                return Report(EngineLoop.PointerEnter(Find(arg)), arg);
            case "leave":
                return Report(EngineLoop.PointerExit(Find(arg)), arg);
            case "hold":
                Press(arg, true);
                return "";
            case "release":
                Press(arg, false);
                return "";
            // Down and up each get their own frame, so code polling for a press and for a release
            // sees each one.
            case "press":
                Press(arg, true);
                Frames(1);
                Press(arg, false);
                Frames(1);
                return "";
            case "move":
                // Invariant culture parses "1.5" the same in any locale; the two values are screen
                // x and y.
                float[] xy = arg.Split(' ').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                Input.SetMousePosition(new Vector3(xy[0], xy[1], 0));
                return "";
            case "wheel":
                Input.SetAxis("Mouse ScrollWheel", float.Parse(arg, CultureInfo.InvariantCulture));
                Frames(1);
                return "";
            case "screen":
                return Screen();
            default:
                return "unknown command: " + words[0] + "\n";
        }
    }

    static void Frames(int count)
    {
        // Stops early once quit is requested, so a large count ends with the application.
        for (int i = 0; i < count && !Application.quitRequested; i++)
            EngineLoop.Frame();
    }

    /// <summary>A left click on a field object with a collider: the pointer over it and the button pressed; what the click probe that drops there touches, the physics reports.</summary>
    public static bool ClickField(GameObject target)
    {
        if (!target.activeInHierarchy || !target.GetComponents<Collider2D>().Any(c => c.enabled))
            return false;
        // The object's world position is projected through the main camera to a screen pixel. True
        // is returned once the press has run there, whatever the physics then hits.
        Vector3 p = Camera.main.WorldToScreenPoint(target.transform.position);
        Input.SetMousePosition(new Vector3(p.x, p.y, 0));
        Execute("press mouse0");
        return true;
    }

    static string Report(bool received, string path)
    {
        return received ? "" : "nothing there takes it: " + path + "\n";
    }

    /// <summary>A key by its KeyCode name, or mouse0 / mouse1 / mouse2 for the buttons.</summary>
    static void Press(string key, bool down)
    {
        // "mouse1" gives Substring(5) = "1", button 1. Key names match KeyCode case-insensitively,
        // so "space" works.
        if (key.StartsWith("mouse"))
            Input.SetMouseButton(int.Parse(key.Substring(5)), down);
        else
            Input.SetKey((KeyCode)Enum.Parse(typeof(KeyCode), key, true), down);
    }

    /// <summary>An object by its path in the hierarchy: a root's name (a shown one first, as pooled copies share names), then each child by name or index.</summary>
    public static GameObject Find(string path)
    {
        string[] parts = path.Split('/');
        // OrderBy on !activeInHierarchy sorts false first, putting active roots ahead of inactive
        // ones with the same name.
        Transform t = EngineLoop.Roots.Where(r => r.name == parts[0]).OrderBy(r => !r.activeInHierarchy).FirstOrDefault()?.transform;
        for (int i = 1; t != null && i < parts.Length; i++)
        {
            Transform next = null;
            for (int c = 0; c < t.childCount && next == null; c++)
                if (t.GetChild(c).name == parts[i])
                    next = t.GetChild(c);
            // A child name wins over an index, so a segment "2" picks a child named "2" before the
            // third child.
            t = next ?? (int.TryParse(parts[i], out int index) ? t.GetChild(index) : null);
        }
        if (t == null)
            throw new ArgumentException("no object at " + path);
        return t.gameObject;
    }

    /// <summary>What a player sees: the open windows, each shown text and each image's fill.</summary>
    public static string Screen()
    {
        StringWriter w = new StringWriter();
        List<string> open = new List<string>();
        foreach (GameObject root in EngineLoop.Roots)
            foreach (MonoBehaviour mb in root.GetComponents<MonoBehaviour>())
            {
                MethodInfo check = mb.GetType().GetMethod("CheckOpen", Type.EmptyTypes);
                // Any component with a parameterless bool CheckOpen counts, like TsukanManager's.
                // A root that is inactive is left out even if its check says open.
                if (check != null && check.ReturnType == typeof(bool) && root.activeInHierarchy && (bool)check.Invoke(mb, null))
                    open.Add(root.name);
            }
        w.WriteLine("open: " + string.Join(", ", open));
        foreach (GameObject root in EngineLoop.Roots)
            Walk(root.transform, root.name, w);
        return w.ToString();
    }

    static void Walk(Transform t, string path, StringWriter w)
    {
        // An inactive object hides its whole subtree.
        if (!t.gameObject.activeInHierarchy)
            return;
        Text text = t.gameObject.GetComponents<Text>().FirstOrDefault();
        // Newlines are escaped so each object's text stays on one output line.
        if (text != null && text.enabled && text.text.Trim() != "")
            w.WriteLine(path + ": " + text.text.Replace("\n", "\\n"));
        Image image = t.gameObject.GetComponents<Image>().FirstOrDefault();
        // Full images are skipped; a fill of 0.456 prints as 0.46 and 0.5 as 0.5.
        if (image != null && image.enabled && image.fillAmount < 1f)
            w.WriteLine(path + " fill " + image.fillAmount.ToString("0.##", CultureInfo.InvariantCulture));
        for (int i = 0; i < t.childCount; i++)
            Walk(t.GetChild(i), path + "/" + t.GetChild(i).name, w);
    }
}
