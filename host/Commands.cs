// The host's commands (one a line), as ../shared/DESIGN.md lists them: wait, call, tap, key, show, board, pref, quit.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Commands
{
    /// <summary>
    /// Splits on spaces, so a handler, path or name containing a space can't be passed; extra words
    /// are ignored, and a blank line or one whose first word starts with # does nothing.
    /// </summary>
    public static void Execute(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        // A missing argument becomes empty, so wait or key with no argument throws from its parse
        // call out of Execute.
        string argument = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "wait":
                // Engine.Run turns seconds into whole 0.02-second frames by rounding, so wait 1
                // runs 50 frames and wait 0.5 runs 25; it stops early once a quit is requested.
                Engine.Run(float.Parse(argument, CultureInfo.InvariantCulture));
                break;
            case "call":
                // The optional third word, parsed with the current culture, selects the int
                // overload; the frame afterwards lets whatever the handler started advance once.
                Call(argument, words.Length > 2 ? int.Parse(words[2]) : (int?)null);
                Engine.Frame();
                break;
            case "tap":
                // Takes the first object with that exact name anywhere in the scene; the tap sends
                // OnMouseDown to every script on it, and the frame lets the reaction run.
                Transform target = FindByName(argument);
                if (target == null) Engine.Out.WriteLine("no object " + argument);
                else Engine.MouseDown(target.gameObject);
                Engine.Frame();
                break;
            case "key":
                // Enum.Parse is case-sensitive, so the word must match a KeyCode name such as
                // Escape; PressKey only queues the key, and the following Frame makes it visible
                // to scripts for that one frame.
                Engine.PressKey(Enum.Parse<KeyCode>(argument));
                Engine.Frame();
                break;
            case "show":
                Engine.Out.WriteLine(Show(argument));
                break;
            case "board":
                Engine.Out.WriteLine(Board());
                break;
            case "pref":
                // A missing key gives null, printed as (none); an int, float or string value
                // prints through its own ToString.
                Engine.Out.WriteLine(argument + " = " + (Engine.Pref(argument) ?? "(none)"));
                break;
            case "quit":
                Application.Quit();
                break;
            default:
                Engine.Out.WriteLine("unknown command: " + words[0]);
                break;
        }
    }

    /// <summary>What a tap on a button wired to Type.Method does: the first active instance of the script gets the call.</summary>
    public static void Call(string handler, int? argument)
    {
        // The handler must be Type.Method; without a dot, parts[1] throws
        // IndexOutOfRangeException.
        string[] parts = handler.Split('.');
        // Looked up by full name in the assembly holding MenuController; an unknown name gives
        // null, which no script's type equals, so the call ends with no active.
        Type type = typeof(MenuController).Assembly.GetType(parts[0]);
        MonoBehaviour instance = null;
        foreach (GameObject root in Engine.Roots)
        {
            // Only the exact type matches, not a subclass; roots are searched in order and the
            // first match wins.
            instance = Array.Find(root.GetComponentsInChildren<MonoBehaviour>(), s => s.GetType() == type);
            if (instance != null) break;
        }
        if (instance == null)
        {
            Engine.Out.WriteLine("no active " + parts[0]);
            return;
        }
        // GetMethod with a type list finds public methods only; a number selects Method(int), no
        // number the parameterless Method.
        MethodInfo method = type.GetMethod(parts[1], argument.HasValue ? new[] { typeof(int) } : Type.EmptyTypes);
        if (method == null)
        {
            Engine.Out.WriteLine("no method " + handler);
            return;
        }
        // An exception inside the handler is logged the way the engine logs script exceptions, so
        // the host keeps reading commands.
        try { method.Invoke(instance, argument.HasValue ? new object[] { argument.Value } : null); }
        catch (TargetInvocationException e) { Engine.LogException(e.InnerException); }
    }

    /// <summary>One object's state: active, world position, and what it has of text, colour, sprite, interactable, value, animator state, renderer.</summary>
    public static string Show(string path)
    {
        // The part before the first slash names a scene root, the rest goes to Transform.Find:
        // Canvas/huamian/menuState looks up huamian/menuState under the root Canvas.
        int slash = path.IndexOf('/');
        string rootName = slash < 0 ? path : path.Substring(0, slash);
        GameObject root = null;
        // Once root is set it stays, so the first root with that name is used.
        foreach (GameObject r in Engine.Roots) root = root ?? (r.name == rootName ? r : null);
        Transform found = root == null ? null : slash < 0 ? root.transform : root.transform.Find(path.Substring(slash + 1));
        if (found == null) return path + ": not found";
        GameObject go = found.gameObject;
        var text = new StringBuilder(path + ": active=" + go.activeSelf + " position=" + found.position);
        if (go.GetComponent<Text>() is Text label && label) text.Append(" text=\"" + label.text + "\"");
        if (go.GetComponent<Image>() is Image image && image) text.Append(" color=" + image.color + " sprite=" + (image.sprite ? image.sprite.name : "none"));
        // Selectable also covers Button and Scrollbar, so level buttons report interactable.
        if (go.GetComponent<Selectable>() is Selectable button && button) text.Append(" interactable=" + button.interactable);
        // Two fixed decimals in the invariant culture keep the output independent of the machine's
        // locale.
        if (go.GetComponent<Scrollbar>() is Scrollbar bar && bar) text.Append(" value=" + bar.value.ToString("0.00", CultureInfo.InvariantCulture));
        if (go.GetComponent<Animator>() is Animator animator && animator) text.Append(" animator=" + animator.state + (animator.enabled ? "" : " (disabled)"));
        if (go.GetComponent<Renderer>() is Renderer renderer && renderer) text.Append(" renderer=" + renderer.enabled);
        return text.ToString();
    }

    /// <summary>The puzzle board, top row first; the hidden tile shows as --.</summary>
    public static string Board()
    {
        if (!GameController.instance) return "no board";
        // Reads the private fields tileController and nodes by reflection, so renaming either
        // makes GetField return null and GetValue throw.
        var tileController = (TileController)typeof(GameController).GetField("tileController", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(GameController.instance);
        if (tileController == null) return "no board";
        var nodes = (IList)typeof(TileController).GetField("nodes", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(tileController);
        Tile hidden = tileController.HideTile;
        GridManager grid = GridManager.instance;
        var text = new StringBuilder();
        // Rows run from numOfRows - 1 down to 0, so row 0 is the last line; on a 3 by 3 grid the
        // first line is row 2, columns 0 to 2 left to right.
        for (int row = grid.numOfRows - 1; row >= 0; row--)
        {
            for (int col = 0; col < grid.numOfColumns; col++)
            {
                Tile tile = ((Node)nodes[grid.GetIndex(row, col)]).tile;
                // The hidden tile is matched by reference; cells are padded to 7 characters, and a
                // longer name is not cut, so it shifts the rest of its line.
                text.Append((tile == hidden ? "--" : tile.name).PadRight(7));
            }
            // No newline after the bottom row, since the caller's WriteLine adds one.
            if (row > 0) text.AppendLine();
        }
        return text.ToString();
    }

    /// <summary>
    /// Searches each root's subtree in GetComponentsInChildren order, so with duplicate names only
    /// the first object can ever be tapped.
    /// </summary>
    static Transform FindByName(string name)
    {
        foreach (GameObject root in Engine.Roots)
        {
            foreach (Transform t in root.GetComponentsInChildren<Transform>())
            {
                if (t.name == name) return t;
            }
        }
        return null;
    }
}
