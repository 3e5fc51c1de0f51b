/*
 * Drives the title screen and checks what it prints and which objects are active. Sound and scene
 * changes show up as "sound …" and "scene …" lines from Run. Timed behaviour is checked by
 * splitting waits around a boundary. New game and continue both depend on whether the prefs file
 * holds a save.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TitleTests : Play
{
    [Fact]
    public void LoadingScreenGoesAfterFiveSecondsThenTheFadeInWall()
    {
        // The 4.9 and 0.1 second waits put the check on either side of the five-second mark.
        Run("wait 4.9");
        Assert.True(Active("TitleManager.Load_Gamen"));
        Run("wait 0.1");
        Assert.False(Active("TitleManager.Load_Gamen"));
        Assert.True(Active("TitleManager.Fadeinwall"));
        Run("wait 2.5");
        Assert.False(Active("TitleManager.Fadeinwall"));
        Assert.Equal(new[] { "sound song1" }, Run("tap TitleManager Song1"));
    }

    [Fact]
    public void NewGameWithoutSaveStartsTheGameFiveSecondsLater()
    {
        Assert.Equal(new[] { "sound GAME" }, Run("tap TitleManager PushNewGame"));
        Assert.True(Active("TitleManager.Fadewall"));
        // Starting from the empty prefs file, a new game writes only KEY_DATE2=1.
        Assert.Equal("KEY_DATE2=1", Saved().Trim());
        Assert.Empty(Run("wait 4.9"));
        Assert.Equal(new[] { "scene GameScene" }, Run("wait 0.1"));
        Assert.True(Active("MoveManager"));
    }

    [Fact]
    public void NewGameWithSaveAsksFirst()
    {
        // Once a save exists, PushNewGame opens the NewGameCheck prompt and plays push2 instead of
        // starting the fade.
        Restart("KEY_DATE2=1", "KEY_T1OPEN=1");
        Assert.Equal(new[] { "sound push2" }, Run("tap TitleManager PushNewGame"));
        Assert.True(Active("TitleManager.NewGameCheck"));
        Assert.False(Active("TitleManager.Fadewall"));
        Run("tap TitleManager NewGameCheck_No");
        Assert.False(Active("TitleManager.NewGameCheck"));

        Run("tap TitleManager PushNewGame", "tap TitleManager NewGameCheck_Yes");
        Assert.False(Active("TitleManager.NewGameCheck"));
        // Choosing Yes cuts the save back to KEY_DATE2=1, so t1open reads 0 once GameScene loads.
        Assert.Equal("KEY_DATE2=1", Saved().Trim());
        Assert.Equal(new[] { "scene GameScene" }, Run("wait 5"));
        Assert.Equal("0", Field("MoveManager", "t1open"));
    }

    [Fact]
    public void ContinueNeedsASave()
    {
        // With no save, continue prints nothing and raises no fade wall, even after five seconds.
        Assert.Empty(Run("tap TitleManager PushLoadGame", "wait 5"));
        Assert.False(Active("TitleManager.Fadewall"));

        Restart("KEY_DATE2=1");
        Assert.Equal(new[] { "sound GAME" }, Run("tap TitleManager PushLoadGame"));
        Assert.Equal(new[] { "scene GameScene" }, Run("wait 5"));
    }

    [Fact]
    public void FadesMoveAlphaOverTheirTime()
    {
        // Both fades have a fadetime of 2, so 0.5 seconds is a quarter of the way. The fadeout's
        // alpha has risen to 0.25 and the fadein's has fallen to 0.75.
        var fadingOut = new GameObject("Out");
        fadingOut.AddComponent<Image>();
        fadingOut.AddComponent<fadeout>().fadetime = 2;
        var fadingIn = new GameObject("In");
        fadingIn.AddComponent<Image>();
        fadingIn.AddComponent<fadein>().fadetime = 2;
        Run("wait 0.5");
        Assert.EndsWith("alpha=0.25", Show("Out"));
        Assert.EndsWith("alpha=0.75", Show("In"));
    }

    [Fact]
    public void IgnoreTouchLetsTheTapThrough()
    {
        // With IgnoreTouch on TitleManager, the host reports that the tap passed through, and
        // PushNewGame does not run.
        GameObject.Find("TitleManager").AddComponent<IgnoreTouch>();
        Assert.Equal(new[] { "TitleManager lets the tap through" }, Run("tap TitleManager PushNewGame"));
        Assert.False(Active("TitleManager.Fadewall"));
    }
}
