// Stand-in for the iTween asset: linear tweens at a given speed, run by the stand-in engine's frames.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear }
    public enum LoopType { loop }

    FieldInfo field;
    Vector3 from, to;
    float duration, elapsed;
    bool loop, paused;
    string onComplete;
    GameObject onCompleteTarget;

    internal override bool busy { get { return !loop && !paused; } }

    public static Hashtable Hash(params object[] args)
    {
        var table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "position", args); }

    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "localScale", args); }

    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "eulerAngles", args); }

    public static void Pause(GameObject target) { foreach (var t in target.components.OfType<iTween>()) t.paused = true; }

    public static void Resume(GameObject target) { foreach (var t in target.components.OfType<iTween>()) t.paused = false; }

    public static void Stop(GameObject target) { foreach (var t in target.components.OfType<iTween>().ToList()) t.Detach(); }

    static void Launch(GameObject target, string property, Hashtable args)
    {
        foreach (var old in target.components.OfType<iTween>().Where(t => t.field.Name == property).ToList()) old.Detach();
        var tween = (iTween)target.AddComponent(typeof(iTween));
        tween.field = typeof(Transform).GetField(property);
        tween.from = (Vector3)tween.field.GetValue(target.transform);
        tween.to = new Vector3(Number(args, "x", tween.from.x), Number(args, "y", tween.from.y), Number(args, "z", tween.from.z));
        var d = tween.to - tween.from;
        // Duration comes only from distance divided by speed, which defaults to 1. The time, delay
        // and easetype keys that iTween accepts are ignored, so every tween here is linear.
        tween.duration = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z) / Number(args, "speed", 1);
        tween.loop = args.ContainsKey("looptype");
        tween.onComplete = args["oncomplete"] as string;
        tween.onCompleteTarget = args["oncompletetarget"] as GameObject ?? target;
    }

    static float Number(Hashtable args, string key, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }

    void Update()
    {
        if (paused) return;
        elapsed += Engine.step;
        float k = Math.Min(elapsed / duration, 1);
        var d = to - from;
        field.SetValue(gameObject.transform, k < 1 ? from + new Vector3(d.x * k, d.y * k, d.z * k) : loop ? from : to);
        if (k < 1) return;
        if (loop)
        {
            elapsed = 0;
            return;
        }
        Detach();
        Engine.Print(gameObject.name + " " + field.Name + " reached " + to);
        if (onComplete != null) onCompleteTarget.SendMessage(onComplete);
    }
}
