/*
 * Checks where MoveManager.move sits as the view turns: four right or left turns cycle a room's
 * four walls back to the start, and a close-up moves the LeftRightBack bar and ignores turns.
 */
using System.Linq;
using Xunit;

public class LookAroundTests : Play
{
    /// <summary>
    /// Taps the button four times and records the view after each, so the last entry is the
    /// starting wall.
    /// </summary>
    string[] Turn(string button) =>
        Enumerable.Range(0, 4).Select(_ => { Run("tap MoveManager " + button); return Position("MoveManager.move"); }).ToArray();

    [Fact]
    public void RightAndLeftCycleTheWallsOfEachRoom()
    {
        NewGame();
        Assert.Equal(new[] { "0,750,0", "0,1350,0", "0,1950,0", "0,0,0" }, Turn("PushButtonRight"));
        Assert.Equal(new[] { "0,1950,0", "0,1350,0", "0,750,0", "0,0,0" }, Turn("PushButtonLeft"));

        Run("tap MoveManager APushButtonBouen", "tap MoveManager PushButtonBack");
        Assert.Equal(new[] { "0,3150,0", "0,3750,0", "0,4350,0", "0,2550,0" }, Turn("PushButtonRight"));
        Assert.Equal(new[] { "0,4350,0", "0,3750,0", "0,3150,0", "0,2550,0" }, Turn("PushButtonLeft"));

        // The third room's walls differ in x as well as y; left visits them in the reverse order
        // of right.
        Run("tap MoveManager APushButtonSwall_right");
        Assert.Equal(new[] { "-5000,1350,0", "-1500,1950,0", "-3500,0,0", "-4000,750,0" }, Turn("PushButtonRight"));
        Assert.Equal(new[] { "-3500,0,0", "-1500,1950,0", "-5000,1350,0", "-4000,750,0" }, Turn("PushButtonLeft"));
    }

    [Fact]
    public void TheBarSitsOnWallsAndLeavesCloseUps()
    {
        NewGame();
        Assert.Equal("0,-155,0", Position("MoveManager.LeftRightBack"));
        Run("tap MoveManager APushButtonDesk");
        Assert.Equal("-500,-155,0", Position("MoveManager.LeftRightBack"));
        Assert.Equal("-1000,0,0", Position("MoveManager.move"));
        Run("tap MoveManager PushButtonRight");
        Assert.Equal("-1000,0,0", Position("MoveManager.move"));
    }
}
