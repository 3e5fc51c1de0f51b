/*
 * Tests the ButtonPassManager picture locks: each part turns through its pictures, the right
 * pictures set buttonNo to 1 and let the matching MoveManager AButton_Pass_Open play a sound, set
 * its open field and move the view, and an opened lock's parts stop turning.
 */
using System.Linq;
using Xunit;

public class LockTests : Play
{
    /// <summary>
    /// Taps part i+1 taps[i] times; Iroha's {0,2,2,0,2} turns parts 2, 3 and 5 twice each.
    /// </summary>
    void Enter(string part, int[] taps)
    {
        for (int i = 0; i < taps.Length; i++)
            Tap("ButtonPassManager", "APush_" + part + "_" + (i + 1), taps[i]);
    }

    [Theory]
    [InlineData("Yokobou", new[] { 0, 3, 1 }, 4, 1, null, "-1500,1350,0", "unlock")]
    [InlineData("Tourou", new[] { 2, 0, 1 }, 3, 2, null, "-2500,750,0", "unlock")]
    [InlineData("Daiyaru", new[] { 2, 5, 7 }, 8, 3, "KEY_TANAOPEN=1", "-1500,0,0", "unlock")]
    [InlineData("Iroha", new[] { 0, 2, 2, 0, 2 }, 3, 4, "KEY_T3OPEN=1", "-4500,1350,0", "unlock")]
    [InlineData("Handle", new[] { 6, 1, 4 }, 8, 6, "KEY_WATER2=1", "-2000,1950,0", "dooropen_Oto")]
    [InlineData("Tyotin", new[] { 1, 0, 1, 1, 1, 0 }, 2, 7, null, "-4500,3150,0", "unlock")]
    [InlineData("Toku2", new[] { 0, 1, 1, 1 }, 2, 7, null, "-4500,3150,0", "unlock")]
    [InlineData("Rousoku", new[] { 2, 0, 3, 1 }, 4, 8, "KEY_FIRE=1", "-1500,4350,0", "unlock")]
    [InlineData("Last", new[] { 3, 1, 2 }, 4, 10, null, "-5000,2550,0", "unlock")]
    public void TheRightPicturesOpenTheLock(string part, int[] taps, int around, int t, string gate, string view, string sound)
    {
        var open = "AButton_Pass_Open" + t;
        NewGame();
        Assert.Empty(Tap("MoveManager", open));
        if (gate != null)
        {
            Enter(part, taps);
            Assert.Equal("1", Field("ButtonPassManager", "buttonNo"));
            // A right setting counts before its gate key is saved, yet the lock stays shut until
            // Continue saves the key.
            Assert.Empty(Tap("MoveManager", open));
            Continue(gate);
        }
        Enter(part, taps);
        Assert.Equal("1", Field("ButtonPassManager", "buttonNo"));
        // Turned away from the right pictures, the lock stays shut until they are back.
        Tap("ButtonPassManager", "APush_" + part + "_1");
        Assert.Equal("0", Field("ButtonPassManager", "buttonNo"));
        Assert.Empty(Tap("MoveManager", open));
        // around is the part's picture count: for Yokobou, one tap plus three more is four and
        // returns part 1 to the right picture.
        Tap("ButtonPassManager", "APush_" + part + "_1", around - 1);
        Assert.Equal(new[] { "sound " + sound }, Tap("MoveManager", open));
        Assert.Equal("1", Field("MoveManager", "t" + t + "open"));
        Run("wait 0.2");
        Assert.Equal(view, Position("MoveManager.move"));

        // Show's output for part 2 must match before and after a tap on it: once open, the lock
        // ignores its parts.
        var first = Show("ButtonPassManager." + part + "_Go[1]");
        Assert.Empty(Tap("ButtonPassManager", "APush_" + part + "_2"));
        Assert.Equal(first, Show("ButtonPassManager." + part + "_Go[1]"));
    }

    [Fact]
    public void PartsCycleTheirPicturesAndIrohaCanStartOver()
    {
        NewGame();
        Tap("ButtonPassManager", "APush_Tourou_2", 2);
        // Scenes gives Tourou_Go[1] the Tourou1_Sp set; two taps reach picture 2 and a third wraps
        // to 0, three pictures in all.
        Assert.Equal("Tourou1_Sp[2]", Sprite("ButtonPassManager.Tourou_Go[1]"));
        Tap("ButtonPassManager", "APush_Tourou_2");
        Assert.Equal("Tourou1_Sp[0]", Sprite("ButtonPassManager.Tourou_Go[1]"));
        Tap("ButtonPassManager", "APush_Toku2_1");
        // Toku2_Go starts hidden by Scenes; each tap on part 1 toggles it.
        Assert.True(Active("ButtonPassManager.Toku2_Go[0]"));
        Tap("ButtonPassManager", "APush_Toku2_1");
        Assert.False(Active("ButtonPassManager.Toku2_Go[0]"));

        foreach (var i in new[] { 2, 3, 5 })
            Tap("ButtonPassManager", "APush_Iroha_" + i, 2);
        Assert.Equal("1", Field("ButtonPassManager", "buttonNo"));
        // AIroha_Miss prints nothing, turns Iroha back to picture 0 and clears buttonNo.
        Assert.Empty(Tap("ButtonPassManager", "AIroha_Miss"));
        Assert.Equal("Iroha_Sp[0]", Sprite("ButtonPassManager.Iroha_Go[1]"));
        Assert.Equal("0", Field("ButtonPassManager", "buttonNo"));
    }
}
