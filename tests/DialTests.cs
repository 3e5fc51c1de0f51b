/*
 * Drives the four SikakeManager dials: one tap steps a dial and its picture, a full turn brings
 * both back, and the matching MoveManager open stays silent until the right setting, then sets its
 * open field and moves the view.
 */
using Xunit;

public class DialTests : Play
{
    /// <summary>
    /// Turns dial i+1 by taps[i] taps, so {3,3,3} on the Roma row turns each of its three dials
    /// three times.
    /// </summary>
    void Enter(string dial, int[] taps)
    {
        for (int i = 0; i < taps.Length; i++)
            Tap("SikakeManager", dial + (i + 1), taps[i]);
    }

    [Theory]
    [InlineData("Roma", "Push_Roma", "roma", 10, "2,1,1", new[] { 3, 3, 3 }, "4,4,4", "Roma_Open", 1, null, "0,0,0")]
    [InlineData("Number", "Push_Number", "number", 10, "1,0,0", new[] { 9, 4, 6 }, "9,4,6", "Number_Open", 5, "KEY_TOTTE=1", "-500,1950,0")]
    [InlineData("Color", "Push_Color", "color", 4, "Blue,Red,Red", new[] { 0, 1, 0 }, "Red,Blue,Red", "Color_Open", 1, null, "0,0,0")]
    [InlineData("Alphabet", "Push_Alphabet_", "alphabet", 26, "B,A,A", new[] { 0, 1, 0 }, "A,B,A", "Alphabet_Open", 1, null, "0,0,0")]
    public void DialsStepWrapAndOpen(string kind, string dial, string pictures, int around, string step, int[] taps, string right, string open, int t, string gate, string view)
    {
        // The Daiyaru lock (t3open) being open already stops no dial.
        Continue("KEY_T3OPEN=1");
        var field = pictures + "_Flag";
        var first = "SikakeManager." + kind + "_Push[0]";
        var start = Field("SikakeManager", field);
        Assert.Equal(new[] { "sound push2" }, Tap("SikakeManager", dial + 1));
        Assert.Equal(step, Field("SikakeManager", field));
        Assert.Equal(pictures + "[1]", Sprite(first));
        // around is the number of settings: for Roma, one tap plus nine more makes ten and returns
        // the dial to where it began.
        Tap("SikakeManager", dial + 1, around - 1);
        Assert.Equal(start, Field("SikakeManager", field));
        Assert.Equal(pictures + "[0]", Sprite(first));
        Assert.Empty(Tap("MoveManager", open));

        if (gate != null)
        {
            Enter(dial, taps);
            Assert.Empty(Tap("MoveManager", open));
            // Number opens only once KEY_TOTTE is saved; the right setting is entered again after
            // Continue rather than relied on to survive it.
            Continue(gate);
        }
        Enter(dial, taps);
        Assert.Equal(right, Field("SikakeManager", field));
        Assert.Single(Tap("MoveManager", open));
        Assert.Equal("1", Field("MoveManager", "t" + t + "open"));
        // 0.2 s is 12 frames of 1/60 s before the view position is read.
        Run("wait 0.2");
        Assert.Equal(view, Position("MoveManager.move"));
    }
}
