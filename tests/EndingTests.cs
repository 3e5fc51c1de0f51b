/*
 * Follows the ending: the door opens only with slot 3, where item 13 sits, selected; then the
 * clear screens come on a timed sequence, and the last screen's buttons swap the music, print an
 * address and return to TitleScene.
 */
using Xunit;

public class EndingTests : Play
{
    [Fact]
    public void TheDoorLeadsToTheClearScreens()
    {
        Continue("KEY_HAVEITEM13=1");
        Assert.Empty(Tap("MoveManager", "AApushButton_Door"));
        Assert.False(Active("MoveManager.Clear_fadeout"));
        Tap("ItemManager", "PushItem3sentaku");
        Tap("MoveManager", "AApushButton_Door");
        Assert.True(Active("MoveManager.Clear_fadeout"));
        Assert.True(Active("MoveManager.BGM"));

        // 4.4 s gives nothing and 0.1 s more gives the clear song, pinning it to 4.5 s, the
        // fadetime Scenes gives Clear_fadeout.
        Assert.Empty(Run("wait 4.4"));
        Assert.Equal(new[] { "sound clearsong" }, Run("wait 0.1"));
        Assert.True(Active("MoveManager.Clear_fadein"));
        Assert.Equal("500,0,0", Position("MoveManager.Title_Clear"));
        Assert.True(Active("MoveManager.BGM2"));
        Assert.False(Active("MoveManager.BGM"));
        Run("wait 4");
        Assert.True(Active("MoveManager.Congratulation"));
        Assert.False(Active("MoveManager.OPENURL_Gamen"));
        Run("wait 4");
        Assert.True(Active("MoveManager.OPENURL_Gamen"));

        Tap("MoveManager", "AABgmOnOff");
        Assert.True(Active("MoveManager.BGM"));
        Assert.False(Active("MoveManager.BGM2"));
        Assert.StartsWith("url https://", Tap("MoveManager", "AAPush_Review")[0]);
        // The scene load runs at the end of the tap's frame, so TitleScene is already built here.
        Assert.Equal(new[] { "scene TitleScene" }, Tap("MoveManager", "AAPush_Another"));
        Assert.True(Active("TitleManager.Load_Gamen"));
    }
}
