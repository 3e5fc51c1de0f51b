/*
 * Checks the item bar through ItemManager taps: picking up sets a haveItem field and a saved key
 * once, each slot's icon shows its highest stage, the Item_Flame frame marks the selected slot,
 * and uses, combining and filling act only with the right slot selected; a use or combination then
 * returns the frame to None.
 */
using Xunit;

public class ItemTests : Play
{
    const string Flame = "ItemManager.Item_Flame";
    /// <summary>
    /// Position of the Item_Flame frame while no slot is selected, as the first PushItem2sentaku,
    /// made before item 2 is held, shows.
    /// </summary>
    const string None = "300,-252,0";

    [Fact]
    public void PickingUpSetsTheItemOnceAndShowsTheHighestStage()
    {
        NewGame();
        Assert.Equal("item1[0]", Sprite("ItemManager.Item1_Icon"));
        Assert.Equal(new[] { "sound ItemGet" }, Tap("ItemManager", "Push_Item1Get"));
        // A second pick-up of the same item prints nothing, so the item is granted once.
        Assert.Empty(Tap("ItemManager", "Push_Item1Get"));
        Assert.Equal("1", Field("ItemManager", "haveItem1"));
        Assert.Contains("KEY_HAVEITEM1=1", Saved());
        Assert.Equal("item1[1]", Sprite("ItemManager.Item1_Icon"));
        Assert.Equal("item1_Nasi[1]", Sprite("ItemManager.Item1_Ari"));
        // Slot 1 holds items 1, 11 and 21; its icon picture follows the highest one held:
        // item1[1], then [2], then [3].
        Tap("ItemManager", "Push_Item11Get");
        Assert.Equal("item1[2]", Sprite("ItemManager.Item1_Icon"));
        Tap("ItemManager", "Push_Item21Get");
        Assert.Equal("item1[3]", Sprite("ItemManager.Item1_Icon"));
        Assert.Equal("item11_Nasi[1]", Sprite("ItemManager.Item11_Ari"));
    }

    [Fact]
    public void ItemsNineAndTenNeedTheRope()
    {
        NewGame();
        Assert.Empty(Tap("ItemManager", "Push_Item9Get"));
        Assert.Empty(Tap("ItemManager", "Push_Item10Get"));

        // With these keys item 9 can be taken, while item 10 still waits for slot 8 to be
        // selected.
        Continue("KEY_FIRE2=1", "KEY_ROPU=1", "KEY_HAVEITEM8=1");
        Assert.Equal(new[] { "sound ItemGet" }, Tap("ItemManager", "Push_Item9Get"));
        Assert.Empty(Tap("ItemManager", "Push_Item10Get"));
        Tap("ItemManager", "PushItem8sentaku");
        Assert.Equal(new[] { "sound ItemGet" }, Tap("ItemManager", "Push_Item10Get"));
        Assert.True(Active("ItemManager.Item_Kesi[7]"));
    }

    [Fact]
    public void SelectingAndReadingAboutAnItem()
    {
        NewGame();
        Tap("ItemManager", "PushItem2sentaku");
        Assert.Equal(None, Position(Flame));
        Tap("ItemManager", "Push_Item2Get");
        Tap("ItemManager", "PushItem2sentaku");
        Assert.Equal("-90,-252,0", Position(Flame));
        Tap("ItemManager", "PushItem7sentaku");
        // Selecting slot 7, which is empty, leaves the frame and item_Flame_Set on slot 2.
        Assert.Equal("-90,-252,0", Position(Flame));
        Assert.Equal("2", Field("ItemManager", "item_Flame_Set"));

        Tap("ItemManager", "Push_About_Item");
        Assert.Equal("0,40,0", Position("ItemManager.Item_Panel"));
        Assert.Equal("about_Item[2]", Sprite("ItemManager.About_Item"));
        Tap("ItemManager", "Push_Item12Get");
        // With item 12 now in slot 2, the about picture follows the higher stage, about_Item[12].
        Tap("ItemManager", "Push_About_Item");
        Assert.Equal("about_Item[12]", Sprite("ItemManager.About_Item"));
        Tap("ItemManager", "Push_About_Item_End");
        Assert.Equal("-500,0,0", Position("ItemManager.Item_Panel"));
    }

    [Fact]
    public void ItemsEightAndNineCombineIntoTheRope()
    {
        Continue("KEY_HAVEITEM8=1", "KEY_HAVEITEM9=1");
        Tap("ItemManager", "PushItem8sentaku");
        Tap("ItemManager", "Push_About_Item");
        // With only item 8 selected the change does nothing; selecting item 9 next makes it
        // combine the two.
        Assert.Empty(Tap("ItemManager", "Push_About_Item_Change"));
        Tap("ItemManager", "PushItem9sentaku");
        Assert.Equal(new[] { "sound ItemGet" }, Tap("ItemManager", "Push_About_Item_Change"));
        Assert.Equal("1", Field("ItemManager", "ropu_In"));
        Assert.Contains("KEY_ROPU=1", Saved());
        Assert.Equal(None, Position(Flame));
        // The rope shows about_Item[38] and stage 4 of slot 8's icon.
        Assert.Equal("about_Item[38]", Sprite("ItemManager.About_Item"));
        Assert.Equal("item8[4]", Sprite("ItemManager.Item8_Icon"));
    }

    [Theory]
    [InlineData("ABouen_ari", "Push_Item11Get", 1, "panel1_In", "KEY_PANEL1", "ItemManager.Bouen＿Go")]
    [InlineData("ATotte_ari", "Push_Item3Get", 3, "totte_In", "KEY_TOTTE", "ItemManager.Totte_Go")]
    [InlineData("ADaiyaru_ari", "Push_Item2Get", 2, "tama_In", "KEY_TAMA", "ItemManager.Daiyaru_Go")]
    [InlineData("AKey_Open", "Push_Item4Get", 4, "key_In", "KEY_KEY", "ItemManager.Item_Kesi[3]")]
    [InlineData("AKey2_Open", "Push_Item10Get", 10, "key2_In", "KEY_KEY2", "ItemManager.Item_Kesi[9]")]
    [InlineData("AKey3_Open", "Push_Item12Get", 2, "key3_In", "KEY_KEY3", "ItemManager.Item_Kesi[1]")]
    [InlineData("APenti_Kiri", "Push_Item1Get", 1, "tanaopen_In", "KEY_TANAOPEN", "ItemManager.Penti_Go")]
    [InlineData("ABaru", "Push_Item5Get", 5, "baru_In", "KEY_BARU", "ItemManager.Item_Kesi[4]")]
    [InlineData("ARousoku", "Push_Item7Get", 7, "fire_In", "KEY_FIRE", "ItemManager.Rousoku_Go")]
    [InlineData("ARopuGet", "Push_Item7Get", 7, "fire2_In", "KEY_FIRE2", "ItemManager.Ropu_Go")]
    public void UsingAnItemNeedsItsSlotSelected(string use, string get, int slot, string flag, string key, string shown)
    {
        // Item 8 and the rope are saved so the rows taking item 10 can get it with slot 8
        // selected; slot 8 is no row's use slot, so each use first meets the wrong selection.
        Continue("KEY_HAVEITEM8=1", "KEY_ROPU=1");
        Tap("ItemManager", "PushItem8sentaku");
        Tap("ItemManager", get);
        Assert.Empty(Tap("ItemManager", use));
        Assert.False(Active(shown));

        Tap("ItemManager", "PushItem" + slot + "sentaku");
        Assert.Single(Tap("ItemManager", use));
        Assert.Equal("1", Field("ItemManager", flag));
        Assert.Contains(key + "=1", Saved());
        Assert.Equal(None, Position(Flame));
        // Item_Kesi indexes are the slot minus one in these rows: slot 4 gives [3], slot 10 gives
        // [9], slot 2 gives [1].
        Assert.True(Active(shown));
    }

    [Fact]
    public void SomeUsesNeedTheSecondStage()
    {
        Continue("KEY_HAVEITEM1=1", "KEY_HAVEITEM2=1");
        Tap("ItemManager", "PushItem1sentaku");
        // Items 1 and 2 are only the first stages of slots 1 and 2; ABouen_ari and AKey3_Open need
        // items 11 and 12 there.
        Assert.Empty(Tap("ItemManager", "ABouen_ari"));
        Tap("ItemManager", "PushItem2sentaku");
        Assert.Empty(Tap("ItemManager", "AKey3_Open"));
    }

    [Fact]
    public void TheJugFillsInFourStepsThenTakesTheMark()
    {
        NewGame();
        Tap("ItemManager", "Push_Item6Get");
        Assert.Empty(Tap("ItemManager", "AMizu"));
        Tap("ItemManager", "PushItem6sentaku");
        // The four fills print these four lines in order and leave water_In at 4.
        Assert.Equal(new[] { "sound push1", "sound push1", "sound water2_Oto", "sound water_Oto" }, Tap("ItemManager", "AMizu", 4));
        Assert.Equal("4", Field("ItemManager", "water_In"));
        Assert.Equal("about_Item[39]", Sprite("ItemManager.About_Item"));
        Assert.Equal("item6[4]", Sprite("ItemManager.Item6_Icon"));
        // After filling, AMark does nothing until slot 6 is selected again.
        Assert.Empty(Tap("ItemManager", "AMark"));

        Tap("ItemManager", "PushItem6sentaku");
        Assert.Equal(new[] { "sound water2_Oto" }, Tap("ItemManager", "AMark"));
        Assert.True(Active("ItemManager.Mark_Go"));
        Assert.Contains("KEY_WATER2=1", Saved());
    }
}
