/*
 * Tests the telescope moon: APushButtonBouenOn steps Moon_Go through its pictures each second
 * until the view is left, and the AMoon taps must follow that order, after the telescope was used,
 * to open lock 9.
 */
using Xunit;

public class MoonTests : Play
{
    [Fact]
    public void TheTelescopeRunsTheMoonUntilLeft()
    {
        NewGame();
        // Left and turned on again before its next step, the moon starts over once, not twice.
        Tap("MoveManager", "APushButtonBouenOn");
        Run("tap MoveManager PushButtonBack", "wait 0.5");
        Tap("MoveManager", "APushButtonBouenOn");
        Assert.Equal("Moon_Sp[0]", Sprite("MoveManager.Moon_Go"));
        // 1.4 s plus 0.1 s is 90 frames: the first step comes then, counted from the second
        // BouenOn, and none comes from the first.
        Run("wait 1.4");
        Assert.Equal("Moon_Sp[0]", Sprite("MoveManager.Moon_Go"));
        Run("wait 0.1");
        foreach (var next in new[] { 1, 2, 3, 2, 1, 3, 0 })
        {
            Assert.Equal("Moon_Sp[" + next + "]", Sprite("MoveManager.Moon_Go"));
            Run("wait 1");
        }
        Tap("MoveManager", "PushButtonBack");
        Assert.Equal("-500,2550,0", Position("MoveManager.move"));
        var left = Sprite("MoveManager.Moon_Go");
        Run("wait 3");
        Assert.Equal(left, Sprite("MoveManager.Moon_Go"));
    }

    [Fact]
    public void TheMoonOrderOpensTheLockAfterTheTelescope()
    {
        NewGame();
        var order = new[] { "AMoon_1", "AMoon_2", "AMoon_3", "AMoon_2", "AMoon_1", "AMoon_3" };
        foreach (var moon in order)
            Tap("ButtonPassManager", moon);
        Assert.Equal("6", Field("ButtonPassManager", "buttonNo"));
        // The order is right, buttonNo 6, but the telescope has not been used, so lock 9 stays
        // shut.
        Assert.Empty(Tap("MoveManager", "AButton_Pass_Open9"));

        Tap("MoveManager", "APushButtonBouenOn");
        Tap("ButtonPassManager", "AMoon_2");
        Assert.Equal("0", Field("ButtonPassManager", "buttonNo"));
        // A wrong AMoon_1 that matches the first step counts as step 1, so two taps leave buttonNo
        // at 1.
        Tap("ButtonPassManager", "AMoon_1", 2);
        Assert.Equal("1", Field("ButtonPassManager", "buttonNo"));
        Tap("ButtonPassManager", "AMoon_3");
        Assert.Equal("0", Field("ButtonPassManager", "buttonNo"));
        foreach (var moon in order)
            Tap("ButtonPassManager", moon);
        Assert.Equal(new[] { "sound unlock" }, Tap("MoveManager", "AButton_Pass_Open9"));
        Run("wait 0.1");
        Assert.Equal("-5000,3150,0", Position("MoveManager.move"));
        Assert.True(Active("MoveManager.Toumei3_1_GO"));
    }
}
