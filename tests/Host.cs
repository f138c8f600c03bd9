/*
 * Helpers that start a scene from a space-separated script, send more steps to the same game,
 * capture what is written to Console, and read object positions.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    public static string Played(string line)
    {
        return Captured(() => Program.Main(line.Split(' ')));
    }

    public static string Then(string steps)
    {
        return Captured(() => steps.Split(' ').ToList().ForEach(Program.Play));
    }

    public static string Captured(Action run)
    {
        var output = new StringWriter();
        // Console.SetOut is process-wide and is not restored here, and the game's state is static,
        // which is why the assembly switches off parallel test runs.
        Console.SetOut(output);
        run();
        return output.ToString();
    }

    public static string NextLoadsLevel(string tap, int number)
    {
        var log = Then(tap);
        Assert.Equal(number, LoadingScene.SceneNumber);
        Assert.Equal("scene" + number, Engine.level);
        return log;
    }

    public static Vector3 At(string name)
    {
        return GameObject.Find(name).transform.position;
    }
}
