/*
 * Checks single behaviours: taps on disabled buttons are ignored, an early-released truck resumes,
 * a stone snaps in only on the collider, and Escape loads level 1.
 */
using UnityEngine;
using Xunit;
using static Host;

public class Rules
{
    [Fact]
    public void A_tap_on_a_button_the_scene_has_disabled_does_nothing()
    {
        Assert.Contains("handle2 tk2dButton on", Played("scene1 handle=handle1"));

        Assert.DoesNotContain("plays", Then("handle=handle1"));
    }

    [Fact]
    public void A_truck_released_early_stops_and_goes_on_from_there_and_the_next_step_waits_for_it()
    {
        // A hold of 1 and a wait of 2 leave the stonetruck near x 7.5 with its button kept, and a
        // further hold of 4 brings the truck to 19.2 and destroys the button.
        var log = Played("scene3 front-btn=front1 btn+mouse_down1 hold:btn:1 wait:2");

        Assert.Equal(7.5, At("stonetruck").x, 1);
        Assert.DoesNotContain("Button destroyed", log);

        log = Then("hold:btn:4");
        Assert.Contains("stonetruck position reached (19.20, 0.00, 0.00)", log);
        Assert.Contains("Button destroyed", log);
    }

    [Fact]
    public void A_stone_dropped_away_goes_back_and_dropped_on_the_collider_goes_in_its_slot()
    {
        // Dropped at (5, 5), away from the collider at (0, -3), stonesw goes back to the origin,
        // and its slot animation stonesw1 never appears.
        var log = Played("scene3 collider+colliderws at:collider:0,-3 stone-btn=stone1 stonesw+Drag drag:stonesw:5,5");

        Assert.Equal((0f, 0f), (At("stonesw").x, At("stonesw").y));
        Assert.DoesNotContain("stonesw1", log);

        log = Then("drag:stonesw:0,-3");
        Assert.Equal((-6.04f, -3.16f), (At("stonesw").x, At("stonesw").y));
        Assert.Contains("stonesw1 Animator on", log);
    }

    [Fact]
    public void Escape_in_a_scene_loads_level_1()
    {
        Played("scene6 key:Escape");

        Assert.Equal("scene1", Engine.level);
    }
}
