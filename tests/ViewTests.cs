/*
 * Moves MoveManager's move object between views and checks its position, read as x,y,z from show.
 * It covers a close-up and back, locked views that open only after a saved flag or the photo, and
 * the place Back returns to from each view. Each test begins with a new game, and the gate test
 * later continues from a save.
 */
using Xunit;

public class ViewTests : Play
{
    [Fact]
    public void CloseUpAndBackResetsTheSequence()
    {
        NewGame();
        Tap("MoveManager", "APushButtonDesk");
        // The desk close-up shifts the view to -1000,0,0.
        Assert.Equal("-1000,0,0", Position("MoveManager.move"));
        Tap("ButtonPassManager", "AMoon_1");
        Tap("MoveManager", "PushButtonBack");
        Assert.Equal("0,0,0", Position("MoveManager.move"));
        // Going back also resets ButtonPassManager's buttonNo, which AMoon_1 had moved.
        Assert.Equal("0", Field("ButtonPassManager", "buttonNo"));
    }

    /// <summary>
    /// Each row holds the tap that reaches a view, the tap for the locked view inside it, and the
    /// position reached once that view opens.
    /// </summary>
    static readonly (string parent, string gated, string opened)[] Gates =
    {
        ("APushButtonDesk", "APushButtondeskopen", "-2500,0,0"),
        ("APushButtonbaru", "APushButtonBaruopen", "-6500,0,0"),
        ("APushButtonkakure", "APushButtonkakureopen", "-7500,0,0"),
        ("APushButtonBox", "APushButtonBoxopen", "-1500,3750,0"),
        ("APushButtonHondana", "APushButtonHondanaopen", "-2500,1350,0"),
        ("APushButtonkai2", "APushButtondeskyoko", "-6000,0,0"),
        ("APushButtonkibatu3", "APushButtonMoonOpen", "-5000,3150,0"),
    };

    [Fact]
    public void GatedViewsOpenOnlyWithTheirItemOrFlag()
    {
        NewGame();
        foreach (var (parent, gated, _) in Gates)
        {
            Tap("MoveManager", parent);
            // In a fresh game, each locked tap must leave the view where its parent tap put it.
            var stay = Position("MoveManager.move");
            Tap("MoveManager", gated);
            Assert.Equal(stay, Position("MoveManager.move"));
        }
        Tap("MoveManager", "APushButtonLastdoor");
        // The locked last door prints nothing and keeps the view at -1500,2550,0.
        Assert.Empty(Tap("MoveManager", "APushButtonLastdooropen"));
        Assert.Equal("-1500,2550,0", Position("MoveManager.move"));

        // The program restarts on a save holding all these keys, after which every gate in Gates
        // and the last door open.
        Continue("KEY_TOTTE=1", "KEY_KEY=1", "KEY_BARU=1", "KEY_KEY2=1", "KEY_TANAOPEN=1", "KEY_PHOTO=1", "KEY_T9OPEN=1", "KEY_KEY3=1");
        foreach (var (parent, gated, opened) in Gates)
        {
            Tap("MoveManager", parent);
            Tap("MoveManager", gated);
            Assert.Equal(opened, Position("MoveManager.move"));
        }
        Assert.Equal(new[] { "sound dooropen_Oto" }, Tap("MoveManager", "APushButtonLastdooropen"));
        Assert.Equal("-2000,2550,0", Position("MoveManager.move"));
    }

    [Fact]
    public void LookingAtThePhotoOpensTheSideOfTheDesk()
    {
        NewGame();
        Tap("MoveManager", "APushButtonPhoto");
        // After the photo has been viewed in the same session, the side-of-desk gate from Gates
        // opens without any saved key.
        Tap("MoveManager", "APushButtondeskyoko");
        Assert.Equal("-6000,0,0", Position("MoveManager.move"));
    }

    [Fact]
    public void BackGoesToEachViewsParent()
    {
        NewGame();
        // Each pair gives a view and the position Back must land on. Each view is tapped from
        // wherever the previous Back left the view.
        var parents = new[]
        {
            ("APushButtontouroupassup", "-1500,750,0"),
            ("APushButtonhanapass", "-2500,1350,0"),
            ("APushButtonkai2", "-2500,0,0"),
            ("APushButtonisipassup", "-1500,0,0"),
            ("APushButtonmark", "-5000,1350,0"),
            ("APushButtonbaru", "-4000,0,0"),
            ("APushButtonDroom2", "-1500,1950,0"),
            ("APushButtonBox", "0,3750,0"),
            ("APushButtonrousokupassup", "-500,4350,0"),
            ("APushButtonkibatuopen1", "-500,3150,0"),
            ("APushButtonLast", "-2000,2550,0"),
            ("APushButtonLastpassupup", "-3500,2550,0"),
            ("APushButtonSwall_right", "-4000,750,0"),
        };
        foreach (var (view, parent) in parents)
        {
            Tap("MoveManager", view);
            Tap("MoveManager", "PushButtonBack");
            Assert.Equal(parent, Position("MoveManager.move"));
        }

        // When reached after BouenOn, kibatuopen2's parent is 0,3150,0, not kibatuopen1's
        // -500,3150,0.
        Tap("MoveManager", "APushButtonBouenOn");
        Tap("MoveManager", "APushButtonkibatuopen2");
        Tap("MoveManager", "PushButtonBack");
        Assert.Equal("0,3150,0", Position("MoveManager.move"));
    }
}
