using UnityEngine;
using Xunit;
using static Host;

public class Jobs
{
    [Fact]
    public void Scene7_children_walk_in_and_next_starts_scene9()
    {
        var log = Played("scene7");
        Assert.Equal(-2.8, At("girl1").x, 2);
        Assert.Contains("pop1 Animator on", log);

        log = Captured(() => { Program.Tap("next", "next1"); Engine.Run(1); });

        Assert.Equal(9, LoadingScene.SceneNumber);
        Assert.Contains("level LoadingScene loaded", log);
        Assert.Equal("scene9", Engine.level);
        Assert.InRange(At("train").x, 0.5, 12);
    }
}
