/*
 * Checks level-stage scripts that show one of their GameObject fields according to saved progress.
 * Progress is written by a saver's levelN bool flags, by an int PlayerPrefs key, or by AddCoins.
 * Stages lists the object fields in declaration order. Tick sets exactly one flag, and
 * AssertStages walks the flags upward and compares the indices shown with a pattern string, using
 * Shown, whose result is compared with index strings such as "02". Other tests cover switches that
 * read their stage only at start, savers that rewrite their key each frame, and a document check
 * driven by two savers.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StageTests : World
{
    /// <summary>Fills every GameObject field of the script with a new object, in declaration order.</summary>
    static GameObject[] Stages(Component script) => Wire(script).GetType().GetFields()
        .Where(f => f.FieldType == typeof(GameObject)).Select(f => (GameObject)f.GetValue(script)).ToArray();

    /// <summary>Ticks levelN alone, as the Inspector would.</summary>
    static void Tick(Component saver, int n)
    {
        // Every other levelN bool is cleared, so earlier ticks never linger; e.g. n = 3 leaves
        // only level3 true. Fields starting with "level" that are not bool are left alone.
        foreach (var f in saver.GetType().GetFields().Where(f => f.FieldType == typeof(bool) && f.Name.StartsWith("level")))
            f.SetValue(saver, f.Name == "level" + n);
    }

    /// <summary>Each token is what flag levelN shows: the indices of the objects, or "-" for none.</summary>
    static void AssertStages(GameObject[] stages, string pattern, System.Action<int> tick)
    {
        var tokens = pattern.Split(' ');
        Host.RunFor(0.04f);
        // Before any tick the first token is expected too, so the no-progress default must match
        // level1. A "-" token trims to "", meaning nothing is shown.
        Assert.True(tokens[0].Trim('-') == Shown(stages), $"no key: expected {tokens[0]}, shown {Shown(stages)}");
        // Token n-1 is checked after ticking level n: "0 1 2" means level1 shows object 0 and
        // level3 shows object 2, and "02 1" means level1 shows objects 0 and 2 together.
        for (int n = 1; n <= tokens.Length; n++)
        {
            tick(n);
            // Several frames pass after each tick before the check.
            Host.RunFor(0.04f);
            var shown = Shown(stages);
            Assert.True(tokens[n - 1].Trim('-') == shown, $"level{n}: expected {tokens[n - 1]}, shown {shown}");
        }
    }

    [Theory]
    [InlineData("EcLevelSelector", "savec", "0 1 2 3 4 5 6 - -")]
    [InlineData("KoLevelSelector", "saveko", "0 1 2 3 4 5 6 7 8 9")]
    [InlineData("JpLevelSelector", "JpProgressSaver", "0 1 2")]
    [InlineData("PjLevelSelector", "PjProgressSaver", "0 1 2")]
    [InlineData("LevelNpcSwitcher", "savee", "0 1 2 3 4 5 6")]
    [InlineData("LevelNpcSwitcherK", "savek", "0 1 2 3 4 5 6")]
    [InlineData("LevelNpcSwitcherSh", "savesh", "0 1 2 3 4 5 6")]
    [InlineData("LevelNpcSwitcherPu", "savepu", "0 1")]
    [InlineData("NpcStageJe", "savej", "0 1 2 3 4")]
    [InlineData("NpcStageQ", "saveq", "02 1")]
    [InlineData("lodmo", "savemo", "0 1 2 3 4 5 6")]
    [InlineData("lodmos", "savemos", "0 1 2 3")]
    [InlineData("lodcake", "saveca", "0 1 2")]
    [InlineData("loddi", "savedi", "0 1 2")]
    [InlineData("lodis", "saveis", "0 1 2")]
    [InlineData("lodba2", "saveba2", "0 1 2")]
    [InlineData("lods3", "saveb3", "0 1")]
    [InlineData("BkNpcSelector", "savebk", "0 1")]
    [InlineData("Bk2NpcSelector", "savebk2", "0 1")]
    [InlineData("NpcStage70", "key:70", "0 1")]
    [InlineData("lodch", "key:che", "0 1")]
    public void SelectorShowsTheStageItsSaverWrites(string selectorName, string saverName, string pattern)
    {
        var selector = new GameObject("selector").Add(Reflect.Script(selectorName));
        var stages = Stages(selector);
        // "key:" rows have no saver script; level n is written as n - 1 under the named key, e.g.
        // key:70 with n = 2 stores 1 under "70".
        if (saverName.StartsWith("key:"))
            AssertStages(stages, pattern, n => PlayerPrefs.SetInt(saverName.Substring(4), n - 1));
        else
        {
            var saver = new GameObject("saver").Add(Reflect.Script(saverName));
            AssertStages(stages, pattern, n => Tick(saver, n));
        }

        // exitGame and NewGame are optional: a selector without exitGame must not quit, and one
        // without NewGame ends the test here.
        var exitGame = selector.GetType().GetMethod("exitGame");
        exitGame?.Invoke(selector, null);
        Assert.Equal(exitGame != null, Host.HasQuit);
        var newGame = selector.GetType().GetMethod("NewGame");
        if (newGame == null) return;
        // level1 is named L1 so NewGame's load can be checked by the active scene name.
        selector.GetType().GetField("level1").SetValue(selector, "L1");
        newGame.Invoke(selector, null);
        Host.Frame();
        Assert.Equal("L1", SceneManager.GetActiveScene().name);
    }

    [Theory]
    [InlineData("animeall", "0 1")]
    [InlineData("animeui", "0 1")]
    [InlineData("kidman", "0 1 2 3")]
    [InlineData("lodhom", "0 1 2 3 4")]
    [InlineData("tablosaver", "0 1 2")]
    [InlineData("save1378", "0 1")]
    [InlineData("saveactivi", "0 1 2 3 4")]
    [InlineData("saveakas", "0 1")]
    [InlineData("saveap2", "0 1")]
    [InlineData("saveapart", "0 1 2")]
    [InlineData("saveapart3", "0 1")]
    [InlineData("savebackp", "0 1 2 3 4")]
    [InlineData("savebarghqabz", "0 1")]
    [InlineData("savebatman", "0 1")]
    [InlineData("savebitc", "0 1")]
    [InlineData("savebtsd", "0 1")]
    [InlineData("savecl1", "0 1")]
    [InlineData("savecl2a", "0 1")]
    [InlineData("savecl3a", "0 1")]
    [InlineData("savecoinf", "0 1")]
    [InlineData("savecom1", "0 1 2")]
    [InlineData("savecom2", "0 1 2")]
    [InlineData("savecom3", "0 1 2")]
    [InlineData("savecom4", "0 1 2")]
    [InlineData("savecom5", "0 1 2")]
    [InlineData("savecom6", "0 1 2")]
    [InlineData("savedeadpool", "0 1")]
    [InlineData("saveeste", "0 1")]
    [InlineData("saveevent", "0 1 2")]
    [InlineData("saveeynaki", "0 1")]
    [InlineData("savegogol", "0 1 2 3 4")]
    [InlineData("savehamchat", "0 1")]
    [InlineData("savejeldb", "0 1")]
    [InlineData("savek2024", "0 1")]
    [InlineData("savekakam", "0 1")]
    [InlineData("savelosa", "0 1 2 3 4 5")]
    [InlineData("savemadrak1", "0 1 2")]
    [InlineData("savemadrak2", "0 1 2")]
    [InlineData("savemar", "0 01 012 0123 01234")]
    [InlineData("savemobl", "0 1 2 3 4")]
    [InlineData("saveoffer2", "0 1")]
    [InlineData("savepass", "0 1 2")]
    [InlineData("savepedar", "0 1 2")]
    [InlineData("savepol", "0 1 2 3 4")]
    [InlineData("saverish", "0 1 2")]
    [InlineData("savesarb", "0 1")]
    [InlineData("savesarbaz", "0 1")]
    [InlineData("savesibil", "0 1 2")]
    [InlineData("savesot", "0 1")]
    [InlineData("savestoryone", "0 1")]
    [InlineData("savestorytwo", "0 1")]
    [InlineData("savestorythree", "0 1")]
    [InlineData("saveta", "0 1 2 3 4")]
    [InlineData("savetars", "0 1 2")]
    [InlineData("savetav", "0 1 2")]
    [InlineData("savetoh", "0 1 2 3 4 5")]
    [InlineData("savetopol", "0 1")]
    [InlineData("savetrugogol", "0 0 2 3 4")]
    [InlineData("savetv", "0 1 2 3 4")]
    [InlineData("savewam", "0 1")]
    [InlineData("savewinc", "0 1")]
    [InlineData("saveworkid", "0 1")]
    [InlineData("savexc", "0 1 2")]
    [InlineData("savezel", "0 1 2")]
    public void SwitchShowsTheStageOfItsTickedFlag(string name, string pattern)
    {
        // Each script here is its own saver: it holds both the levelN flags and the stage objects,
        // so the same component is ticked and checked.
        var script = new GameObject(name).Add(Reflect.Script(name));
        AssertStages(Stages(script), pattern, n => Tick(script, n));
    }

    [Fact]
    public void TrugogolStageOnePlaysBye()
    {
        var script = Make<savetrugogol>();
        var stages = Stages(script);
        // Ticking level2 shows stage 0, as in this script's pattern, and its state must then be
        // "bye".
        Tick(script, 2);
        Host.Frame();
        Assert.Equal("bye", State(stages[0]));
    }

    [Theory]
    [InlineData("saveham", "0 1 2 3 4")]
    [InlineData("savedatechek", "0 - 2 3 4")]
    public void StartSwitchShowsTheStageSavedBeforeIt(string name, string pattern)
    {
        // These scripts read their stage only when they start. Each round ticks a flag on one
        // instance, saves the prefs and resets the host, and a fresh instance must then show the
        // stage saved before it.
        var tokens = pattern.Split(' ');
        var fresh = Stages(new GameObject(name).Add(Reflect.Script(name)));
        Host.Frame();
        // A fresh instance with nothing saved must show the first token; in savedatechek's row,
        // flag 2 shows nothing after the restart.
        Assert.Equal(tokens[0], Shown(fresh));
        for (int n = 1; n <= tokens.Length; n++)
        {
            var saver = new GameObject(name).Add(Reflect.Script(name));
            // Called only so the saver's object fields are filled before it runs; the returned
            // array is not needed.
            Stages(saver);
            Tick(saver, n);
            Host.Frame();
            PlayerPrefs.Save();
            Host.Reset();
            var stages = Stages(new GameObject(name).Add(Reflect.Script(name)));
            Host.Frame();
            Assert.Equal(tokens[n - 1].Trim('-'), Shown(stages));
        }
    }

    [Theory]
    [InlineData("savegiga")]
    [InlineData("savetel")]
    [InlineData("savevibre")]
    public void AddCoinsSetsTheStage(string name)
    {
        var script = new GameObject(name).Add(Reflect.Script(name));
        var stages = Stages(script);
        // AddCoins maps its argument to a shown index: 0 shows stage 0, and 2, 3 and 4 show stages
        // 1, 2 and 3; the value 1 is not tried.
        foreach (var (stage, shown) in new[] { (0, "0"), (2, "1"), (3, "2"), (4, "3") })
        {
            script.GetType().GetMethod("AddCoins").Invoke(script, new object[] { stage });
            Host.Frame();
            Assert.Equal(shown, Shown(stages));
        }
    }

    [Theory]
    [InlineData("saveb4", "b4", 2)]
    [InlineData("saveba1", "ba1", 3)]
    [InlineData("savebit", "bit", 2)]
    [InlineData("savechay", "chay", 3)]
    [InlineData("savefaqr", "faq", 3)]
    [InlineData("savehamb", "ham", 4)]
    [InlineData("savehams", "ham", 4)]
    [InlineData("savein", "in", 4)]
    [InlineData("savenot", "not", 3)]
    public void FlagWritesItsValueEachFrame(string name, string key, int flags)
    {
        var saver = new GameObject(name).Add(Reflect.Script(name));
        for (int n = 1; n <= flags; n++)
        {
            // Ticking levelN must write N - 1 to the key within a frame. Overwriting it with 99
            // then checks that the saver writes again on the next frame rather than only once.
            Tick(saver, n);
            Host.Frame();
            // -1 as the default tells a missing key apart from a written 0.
            Assert.Equal(n - 1, PlayerPrefs.GetInt(key, -1));
            PlayerPrefs.SetInt(key, 99);
            Host.Frame();
            Assert.Equal(n - 1, PlayerPrefs.GetInt(key, -1));
        }
    }

    [Fact]
    public void DocumentsCheckPlaysBySavedFlags()
    {
        // check1 follows savemadrak1's flag and check2 follows savemadrak2's. With first on level2
        // and second on level1, check1 plays ok1 and check2 plays no2; moving first back to level1
        // turns check1 to no1.
        var check = Make<madrakcheck>();
        check.theNPC = Npc();
        check.truee = "ok1"; check.falsee = "no1"; check.truee2 = "ok2"; check.falsee2 = "no2";
        var first = Make<savemadrak1>();
        var second = Make<savemadrak2>();
        Stages(first);
        Stages(second);
        Tick(first, 2);
        Tick(second, 1);
        Host.Frame();
        check.check1();
        Assert.Equal("ok1", State(check.theNPC));
        check.check2();
        Assert.Equal("no2", State(check.theNPC));
        Tick(first, 1);
        Host.Frame();
        check.check1();
        Assert.Equal("no1", State(check.theNPC));
    }
}
