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
}
