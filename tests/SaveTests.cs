/*
 * Checks that progress outlives a restart of the program. The first test plays part of a new game,
 * starts the host again on the same PlayerPrefs file and continues. The second continues from a
 * hand-written save and checks that each manager's All zeroes its fields and the saved keys.
 */
using Xunit;

public class SaveTests : Play
{
    [Fact]
    public void ASecondRunResumesFacingTheFrontWall()
    {
        NewGame();
        Tap("ItemManager", "Push_Item1Get");
        Tap("ItemManager", "PushItem1sentaku");
        Tap("ItemManager", "APenti_Kiri");
        Tap("MoveManager", "APushButtonPhoto");
        Tap("ButtonPassManager", "APush_Tourou_1", 2);
        Tap("ButtonPassManager", "APush_Tourou_3");
        Tap("MoveManager", "AButton_Pass_Open2");

        // Host.Start without Restart keeps the file the first session wrote, so Resume loads that
        // session's keys.
        Host.Start();
        Resume();
        Assert.Equal("1", Field("ItemManager", "haveItem1"));
        Assert.Equal("1", Field("ItemManager", "tanaopen_In"));
        Assert.Equal("1", Field("MoveManager", "photo_In"));
        Assert.Equal("1", Field("MoveManager", "t2open"));
        Assert.True(Active("ItemManager.Penti_Go"));
        // Whatever view the first session ended on, resuming puts the view at 0,0,0.
        Assert.Equal("0,0,0", Position("MoveManager.move"));
    }

    [Fact]
    public void AllClearsTheProgress()
    {
        Continue("KEY_T2OPEN=1", "KEY_PHOTO=1", "KEY_MOON=1", "KEY_HAVEITEM1=1", "KEY_TANAOPEN=1");
        Tap("MoveManager", "All");
        Assert.Equal("0", Field("MoveManager", "t2open"));
        Assert.Equal("0", Field("MoveManager", "photo_In"));
        Assert.Equal("0", Field("MoveManager", "moon2_In"));
        // All writes the zeroed value to the prefs file as well as to the field.
        Assert.Contains("KEY_T2OPEN=0", Saved());
        Tap("ItemManager", "All");
        Assert.Equal("0", Field("ItemManager", "haveItem1"));
        Assert.Contains("KEY_HAVEITEM1=0", Saved());
        Assert.Contains("KEY_TANAOPEN=0", Saved());
    }
}
