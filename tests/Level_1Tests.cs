/*
 * Tests Level_1 through Enter on the stubbed engine, checking the buttons, the pair display, the
 * score and the koniec button. The constructor reloads the scene and runs a frame so each button's
 * Start has set its number first. Press replaces that random number with a chosen one, so scores
 * are known.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// zliczanie's fields are static: the tests stay in this one class, which xunit runs one at a time.
public class Level_1Tests
{
    public Level_1Tests()
    {
        Level_1.Load();
        GameObject.Frame();
    }

    static void Press(int button, string number)
    {
        // This overwrites the number the first frame put on the child Text, just before pressing.
        Level_1.buttons[button - 1].GetComponentInChildren<Text>().text = number;
        Level_1.Enter(button.ToString());
    }

    [Fact]
    public void StartPutsANumberFrom1To8OnEachOf60Buttons()
    {
        Assert.All(Level_1.buttons, button => Assert.InRange(int.Parse(Level_1.Shown(button)), 1, 8));
        Assert.Equal(60, zliczanie.remainButtons);
    }

    [Fact]
    public void PressingHidesTheButtonAndShowsItsNumberWhereItWas()
    {
        Press(12, "4");
        // Re-pressing a hidden button and entering a non-number only run frames, so the count
        // stays 59.
        Level_1.Enter("12");
        Level_1.Enter("x");
        Assert.False(Level_1.buttons[11].activeSelf);
        Assert.Equal(59, zliczanie.remainButtons);
        Assert.Equal("4", Level_1.Shown(Level_1.game.Liczba1_disp));
        Assert.Equal(1f, Level_1.game.Liczba1_disp.transform.position.x);
        Press(13, "4");
    }

    [Fact]
    public void PairsScoreTheirSumWhenEqualAndTenWhenTheyMakeTen()
    {
        string[] pairs = { "3", "3", "7", "3", "5", "5", "2", "5" };
        // Traced: 3+3 are equal, giving 6; 7+3 make ten, giving 16; 5+5 add 10, giving 26; 2+5 add
        // nothing.
        int[] scores = { 6, 16, 26, 26 };
        for (int i = 0; i < 4; i++)
        {
            Press(2 * i + 1, pairs[2 * i]);
            Press(2 * i + 2, pairs[2 * i + 1]);
            Assert.Equal(scores[i].ToString(), Level_1.Shown(Level_1.game.wynik_disp));
            Assert.Equal("", Level_1.Shown(Level_1.game.Liczba1_disp));
        }
    }

    [Fact]
    public void KoniecShowsWhenAll60ArePressed()
    {
        for (int i = 1; i < 60; i++)
            Level_1.Enter(i.ToString());
        Assert.False(Level_1.game.koniecButton.activeSelf);
        Level_1.Enter("60");
        Assert.True(Level_1.game.koniecButton.activeSelf);
    }

    [Fact]
    public void KoniecLoadsLevel_1Afresh()
    {
        for (int i = 1; i <= 60; i++)
            Press(i, "8");
        Level_1.Enter("koniec");
        Assert.Equal("0", Level_1.Shown(Level_1.game.wynik_disp));
        Assert.False(Level_1.game.koniecButton.activeSelf);
        Assert.Equal(60, zliczanie.remainButtons);
        Assert.All(Level_1.buttons, button => Assert.True(button.activeSelf));
    }
}
