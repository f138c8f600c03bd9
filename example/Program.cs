/*
 * Plays a scripted session against a level from the command line: the first argument names the
 * level, and each later argument is one step, run in order. Play picks the step kind from its
 * first colon-separated word, or else from an equals or plus sign, and settles the engine after
 * each step. Press, Release and Drag act as the mouse by putting Input.mousePosition on the object
 * and sending it the mouse messages directly.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: dotnet run --project example -- SCENE STEP...");
            return;
        }
        // LoadLevel only queues the name; Settle then runs frames until the level is loaded and
        // the engine is idle, or until its time cap passes.
        Application.LoadLevel(args[0]);
        Engine.Settle();
        foreach (var step in args.Skip(1)) Play(step);
    }

    public static void Play(string step)
    {
        Engine.Print("> " + step);
        var parts = step.Split(':');
        // Example: at:Ball:1.5,2 places Ball at (1.5, 2, 0) and sends no mouse messages.
        if (parts[0] == "at") GameObject.Find(parts[1]).transform.position = Point(parts[2]);
        else if (parts[0] == "hold")
        {
            Press(parts[1]);
            Engine.Run(Number(parts[2]));
            Release(parts[1]);
        }
        else if (parts[0] == "drag") Drag(parts[1], Point(parts[2]));
        else if (parts[0] == "key") Engine.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), parts[1]));
        else if (parts[0] == "wait") Engine.Run(Number(parts[1]));
        else if (step.Contains('='))
        {
            var tap = step.Split('=');
            Tap(tap[0], tap[1]);
        }
        else
        {
            // Any other step reads NAME+TYPE and adds the type found by name in Assembly-CSharp to
            // NAME; the GetComponent call then gives the object a BoxCollider if it lacks one.
            var give = step.Split('+');
            var target = GameObject.Find(give[0]);
            target.AddComponent(Engine.GameType(give[1]));
            target.GetComponent<BoxCollider>();
        }
        Engine.Settle();
    }

    public static void Tap(string button, string message)
    {
        var tk2d = GameObject.Find(button).GetComponent<tk2dButton>();
        tk2d.targetObject = GameObject.Find(Engine.level);
        tk2d.messageName = message;
        Press(button);
        Release(button);
    }

    static void Press(string name)
    {
        var target = GameObject.Find(name);
        Input.mousePosition = target.transform.position;
        target.SendMessage("OnMouseDown", null, SendMessageOptions.DontRequireReceiver);
    }

    static void Release(string name)
    {
        GameObject.Find(name).SendMessage("OnMouseUp", null, SendMessageOptions.DontRequireReceiver);
    }

    static void Drag(string name, Vector3 to)
    {
        var target = GameObject.Find(name);
        var from = target.transform.position;
        Press(name);
        for (int i = 1; i <= 20; i++)
        {
            // Each of the 20 frames moves the mouse a twentieth further along, keeping the start
            // z; from (0,0) to (2,1), frame 5 sets (0.5, 0.25).
            Input.mousePosition = new Vector3(from.x + (to.x - from.x) * i / 20, from.y + (to.y - from.y) * i / 20, from.z);
            target.SendMessage("OnMouseDrag", null, SendMessageOptions.DontRequireReceiver);
            Engine.Frame();
        }
        Release(name);
    }

    static Vector3 Point(string text)
    {
        var xy = text.Split(',');
        return new Vector3(Number(xy[0]), Number(xy[1]), 0);
    }

    static float Number(string text)
    {
        return float.Parse(text, CultureInfo.InvariantCulture);
    }
}
