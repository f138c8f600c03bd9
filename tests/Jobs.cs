/*
 * Plays each scene through its full run of taps, holds and drags, then checks log lines, final
 * positions, and where the next button leads. Played starts the scene named by the first word, and
 * Then continues the same running game, so later steps depend on the state earlier ones left.
 * Assert.Equal with a precision compares to two decimals, while float tuples are compared exactly.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Host;

public class Jobs
{
    [Fact]
    public void Scene1_builds_the_house_and_next_goes_to_level_2()
    {
        // Step order matters: Rules shows that a tap on a button the scene has disabled does
        // nothing, so each step must come after the one that enables its button.
        var log = Played("scene1 handle=handle1 handle2=handle11 handlec=handlec1 handlec2=handlec11 on=on1 off=off1 rotateron=rotateron1 rotateroff=rotateroff1 btn11+mouse_down4 hold:btn11:4 bmon=bmon1 bmoff=bmoff1 bmona=bmon11 bmoffa=bmoff11 bmonb=bmon111 bmoffb=bmoff111 bmonc=bmon1111 bmoffc=bmoff1111 window-btn=window1 mleft=mleft1 mup=mup1 window-btn1=window11 mlefta=mleft11 mdowna=mdown11 window-btn2=window111 mrightb=mright111 mdownb=mdown111");

        // The reached position is matched as formatted text with two decimals, so changing the
        // truck's target or the log format breaks this check.
        Assert.Contains("truck position reached (11.84, 0.00, 0.00)", log);
        Assert.Contains("leftimage Animator on", log);
        Assert.Contains("top-window1 SpriteRenderer on", log);
        Assert.Contains("leftwindow1 SpriteRenderer on", log);
        Assert.Contains("rightwindow1 SpriteRenderer on", log);
        Assert.Contains("window-btn2 localScale reached", log);
        Assert.Equal(-1.25, At("next").y, 2);

        NextLoadsLevel("next=next1", 2);
    }

    [Fact]
    public void Scene2_paints_the_house_and_next_goes_to_level_3()
    {
        var log = Played("scene2 red=lightRed round+mouse_down hold:round:1");

        // lightRed must give building1 entry 1 of listOfColors, so reordering that array changes
        // the color this test expects.
        Assert.Equal(anim.scene1_main.instance.listOfColors[1], GameObject.Find("building1").GetComponent<SpriteRenderer>().color);
        Assert.Contains("ad: banner asked for at the Bottom", log);
        Assert.Contains("round Animator off", log);
        Assert.Equal(10.8, At("round").x, 2);
        Assert.Equal(0.89, At("next").y, 2);

        NextLoadsLevel("next=next1", 3);
    }

    [Fact]
    public void Scene3_builds_the_road_and_next_goes_to_level_4()
    {
        float[] stones = { -6.04f, -5.23f, -4.44f, -3.73f, -2.95f, -2.16f, -1.47f, -0.75f, 0.04f, 0.79f, 1.49f, 2.25f, 3f, 3.8f };
        float[] planks = { -9.66f, -8.76f, -7.9f, -7.16f, -6.46f, -5.66f, -4.88f, -4.08f, -3.26f, -2.41f, -1.59f, -0.71f };
        // Names follow the index: i = 0 gives stonesw and i = 1 gives stonesw1, up to stonesw13
        // for the 14 stones. The 12 planks are woodd1 to woodd12, so stones[i] and planks[i] are
        // the expected slot x for the object at the same index.
        var stoneNames = stones.Select((x, i) => "stonesw" + (i == 0 ? "" : i.ToString())).ToArray();
        var plankNames = planks.Select((x, i) => "woodd" + (i + 1)).ToArray();
        // Each piece gets a Drag component and is dragged to (0, -3), where at:collider:0,-3 put
        // the collider. For example, the first appended piece is " stonesw+Drag
        // drag:stonesw:0,-3".
        var log = Played("scene3 collider+colliderws at:collider:0,-3 front-btn=front1 btn+mouse_down1 hold:btn:5 truk-btn=truck1 btn1+mouse_down2 hold:btn1:5 cement-btn=cement1 btn2+mouse_down3 hold:btn2:5 lines-btn=lines1 mdown=mdown1 lines-btn1=lines2 mdowna=mdowna1 stone-btn=stone1"
            + string.Concat(stoneNames.Select(n => " " + n + "+Drag drag:" + n + ":0,-3")) + " wood-btn=wood1"
            + string.Concat(plankNames.Select(n => " " + n + "+Drag drag:" + n + ":0,-3")));

        foreach (var truck in new[] { "stonetruck", "truckb", "cementtruck" }) Assert.Equal(19.2, At(truck).x, 2);
        // The cement particle system must stop after the echoed cement-btn step and before the
        // btn2 step, and each [^>]* stops a gap from running past another '>' in the log.
        Assert.Matches("> cement-btn=cement1[^>]*cementp ParticleSystem stops[^>]*> btn2", log);
        for (int i = 0; i < stones.Length; i++) Assert.Equal((stones[i], -3.16f), (At(stoneNames[i]).x, At(stoneNames[i]).y));
        for (int i = 0; i < planks.Length; i++) Assert.Equal((planks[i], -2.66f), (At(plankNames[i]).x, At(plankNames[i]).y));
        Assert.Equal(-0.94, At("next").y, 2);

        NextLoadsLevel("next=next1", 4);
    }

    [Fact]
    public void Scene4_assembles_the_vehicle_and_next_goes_to_level_5()
    {
        var log = Played("scene4 engine-btn=engine1 mright=mright1 mdown=mdown1 tyreb-btn=backtyre1 mlefta=mlefta1 mdowna=mdowna1 tyreb-btn1=backtyre2 mrightb=mrightb1 mdownb=mdownb1 tyrel-btn=tyreline1 mrightc=mrightc1 mdownc=mdownc1 tyref-btn=fronttyre1 mrightd=mrightd1 mdownd=mdownd1 tyref-btn1=fronttyre2 mrighte=mrighte1 mdowne=mdowne1 uper-btn=uper1 mrightf=mrightf1 mupf=mupf1 bell-btn=bell1 mrightg=mrightg1 mupg=mupg1");

        foreach (var part in new[] { "engine1 Animator", "backtyre1 SpriteRenderer", "backtyre SpriteRenderer", "tyreline SpriteRenderer", "fronttyre1 SpriteRenderer", "fronttyre SpriteRenderer", "top SpriteRenderer", "bell SpriteRenderer" })
            Assert.Contains(part + " on", log);
        Assert.Equal((3.23f, 9f), (At("machine-mov1").x, At("machine-mov1").y));
        Assert.Equal(-2.28, At("next").y, 2);

        NextLoadsLevel("next=next1", 5);
    }

    [Theory]
    [InlineData("scene5", "scene5_1")]
    [InlineData("scene5_1", "scene5_2")]
    [InlineData("scene5_2", "scene6")]
    public void Scene5s_fit_tyres_seat_and_window_and_next_goes_on(string scene, string next)
    {
        // One script runs in all three scenes, so their button and object names must match; only
        // the level that next reaches differs.
        var log = Played(scene + " tyre-btn=tyre1 mright=mright1 mdown=mdown1 tyre-btn1=tyre2 mrighta=mrighta1 mdowna=mdowna1 seat-btn=chair1 mrightb=mrightb1 mdownb=mdownb1 window-btn=window1 mrightc=mrightc1 mupc=mupc1");

        foreach (var part in new[] { "tyre11", "tyre1", "chair", "window" }) Assert.Contains(part + " SpriteRenderer on", log);
        Assert.Equal((3.07f, 8f), (At("machine-mov").x, At("machine-mov").y));
        Assert.Equal(-2.28, At("next").y, 2);

        // Only the level name is checked, not LoadingScene.SceneNumber, because scene5_1 and
        // scene5_2 carry no plain number.
        Then("next=next1");
        Assert.Equal(next, Engine.level);
    }

    [Fact]
    public void Scene5_3_takes_the_children_aboard_and_next_goes_to_level_7()
    {
        var log = Played("scene5_3 3=stand3 2=stand2 1=stand1");

        foreach (var seat in new[] { "blue2", "red", "blue1" }) Assert.Contains(seat + " SpriteRenderer on", log);
        Assert.Equal(29.3, At("train").x, 2);
        Assert.Equal(-2.28, At("next").y, 2);

        NextLoadsLevel("next=next1", 7);
    }

    [Fact]
    public void Scene6_rides_the_merry_go_round_and_the_bus_and_next_goes_to_level_8()
    {
        var log = Played("scene6 b1=stand1 g1=stand3 g2=stand4 b2=stand2 gon=gon1 goff=goff1 pink=pink11 next=next1 b22=stand22 b11=stand11 g11=stand33 bon=bon1 boff=boff1 gg2=gg2fun bb1=bb1fun bb2=bb2fun");

        Assert.Equal(-270, GameObject.Find("circle").transform.eulerAngles.z, 2);
        Assert.Contains("main Animator on", log);
        Assert.Contains("bus-mov Animator off", log);
        foreach (var child in new[] { "girl112", "boy111", "boy222" }) Assert.Equal(15.12, At(child).x, 2);
        Assert.Equal(-2.28, At("nextt").y, 2);

        // NextLoadsLevel returns the tap's log, which must also show the nextt button switched
        // off.
        Assert.Contains("nextt tk2dButton off", NextLoadsLevel("nextt=next2", 8));
    }

    [Fact]
    public void Scene7_children_walk_in_and_next_starts_scene9()
    {
        var log = Played("scene7");
        Assert.Equal(-2.8, At("girl1").x, 2);
        Assert.Contains("pop1 Animator on", log);

        // The tap and one engine run are captured together, so the log holds the LoadingScene load
        // as well as the start of scene9.
        log = Captured(() => { Program.Tap("next", "next1"); Engine.Run(1); });

        // Scene 7 asks for level 9, not 8.
        Assert.Equal(9, LoadingScene.SceneNumber);
        Assert.Contains("level LoadingScene loaded", log);
        Assert.Equal("scene9", Engine.level);
        Assert.InRange(At("train").x, 0.5, 12);
    }

    [Fact]
    public void Scene8_rides_and_swings_and_next_asks_for_level_10()
    {
        var log = Played("scene8 g2=stand4 bon=bon1 boff=boff1 body=body1 next=next1 b2=stand2 g1=stand3 bona=bon11 boffa=boff11 gg2=gg2fun bb2=bb2fun");

        Assert.Contains("horse1 Animator off", log);
        Assert.Contains("back-wood Animator off", log);
        Assert.Equal(0.59, GameObject.Find("back-wood").transform.eulerAngles.z, 2);
        Assert.Equal(15.7, At("girl1").x, 2);
        Assert.Equal(15.7, At("boy22").x, 2);
        Assert.Equal(-2.28, At("nextt").y, 2);

        log = Then("nextt=next11");
        Assert.Equal(10, LoadingScene.SceneNumber);
        // Level 10 is asked for but is not in the build, so the test checks only the request and
        // its log line.
        Assert.Contains("level scene10 is not in the build", log);
    }

    [Fact]
    public void Scene9_train_takes_three_children_and_next_asks_for_level_100()
    {
        Played("scene9 blue2=g11 red=b11 blue1=b22");

        foreach (var child in new[] { "girl2", "boy2", "boy1" }) Assert.Equal(10, At(child).x, 2);
        Assert.Equal(30, At("train").x, 2);
        Assert.Equal(-2.28, At("next").y, 2);

        var log = Then("next=next1");
        Assert.Contains("ad: video ad asked for", log);
        Assert.Equal(100, LoadingScene.SceneNumber);
        Assert.Contains("level scene100 is not in the build", log);
        // When scene100 can't load, the engine stays in LoadingScene, after the video ad was asked
        // for.
        Assert.Equal("LoadingScene", Engine.level);
    }

    [Fact]
    public void LoadingScene_loads_the_level_asked_for()
    {
        // SceneNumber is static, so it must be set before Played starts LoadingScene, which is
        // expected to load scene6 from it.
        LoadingScene.SceneNumber = 6;

        Played("LoadingScene");

        Assert.Equal("scene6", Engine.level);
    }
}
