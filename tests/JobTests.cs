/*
 * Checks with xUnit that the two mission starters and the pilot eraser change Variables, the
 * loaded scene and the slot's save file as expected. Each test first puts a known pilot in the
 * shared static state, runs one call, then asserts on that state and on the file's lines.
 */
using System;
using System.IO;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the jobs share Variables' static state, so they must not run at once.
public class JobTests
{
    /// <summary>
    /// Vie 40 and Point 9 differ from the 100 and 0 a started level must save, so the asserts show
    /// they were reset.
    /// </summary>
    static void SetPilot(int index)
    {
        Variables.Index = index;
        Variables.playerName = "Ana";
        Variables.PlayOk = false;
        Variables.level = 1;
        Variables.Vie = 40f;
        Variables.Point = 9;
        Variables.Point1 = 1;
        Variables.Point2 = 2;
        Variables.Point3 = 3;
        Variables.Point4 = 4;
    }

    static string[] Saved(int index) => File.ReadAllLines("pilote" + index + ".sav");

    static void AssertStarted(int index, int level)
    {
        Assert.True(Variables.PlayOk);
        Assert.Equal(level, SceneManager.LoadedScene);
        // Points 1 to 4 must come back unchanged while level, health and score are replaced.
        Assert.Equal(new[] { "Ana", level.ToString(), "100", "0", "1", "2", "3", "4" }, Saved(index));
    }

    /// <summary>
    /// Reflection fills every public field with a new instance, since no engine wires the
    /// components.
    /// </summary>
    static Erase NewErase()
    {
        var erase = new Erase();
        foreach (var field in typeof(Erase).GetFields())
        {
            field.SetValue(erase, Activator.CreateInstance(field.FieldType));
        }
        return erase;
    }

    [Fact]
    public void Mission2StartsLevel2()
    {
        SetPilot(0);
        new Mission2().StartLevel();
        AssertStarted(0, 2);
    }

    [Fact]
    public void Mission4StartsLevel4()
    {
        SetPilot(1);
        new Mission4().StartLevel();
        AssertStarted(1, 4);
    }

    [Fact]
    public void ErasePiloteEmptiesTheSlotAndLocksTheMissions()
    {
        SetPilot(1);
        var erase = NewErase();
        // Slots 1 and 3 are labelled so the assert shows only the slot at Index 1 is reset.
        erase.BoutText1.text = erase.BoutText3.text = "Pilote : Bo";
        erase.ErasePilote();

        Assert.Equal(new[] { "Pilote : Bo", "Pilote :", "Pilote : Bo" },
            new[] { erase.BoutText1.text, erase.BoutText2.text, erase.BoutText3.text });
        Assert.All(new[] { erase.Scor1, erase.Scor2, erase.Scor3, erase.Scor4 }, t => Assert.Equal("Score :", t.text));
        Assert.All(new[] { erase.BoutMission1, erase.BoutMission2, erase.BoutMission3, erase.BoutMission4 },
            b => Assert.False(b.interactable));
        Assert.Equal(new[] { "", "0", "0", "0", "0", "0", "0", "0" }, Saved(1));
    }

    [Fact]
    public void ErasePiloteWithoutPilotChangesAndSavesNothing()
    {
        SetPilot(2);
        Variables.playerName = string.Empty;
        // Deleting first makes the missing-file check prove nothing was written.
        File.Delete("pilote2.sav");
        NewErase().ErasePilote();

        Assert.False(File.Exists("pilote2.sav"));
        Assert.Equal(1, Variables.level);
    }
}
