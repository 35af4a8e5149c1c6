/*
 * Checks scripts that change scenes: timed loaders, an additive loader, and main menus that
 * continue from the highest saved level, start a new game or quit. Scene names are read from the
 * active scene, which is "" before any load.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class SceneTests : World
{
    static string Active => SceneManager.GetActiveScene().name;

    public static TheoryData<string, string> Loaders()
    {
        var data = new TheoryData<string, string> { { "MenuSceneLoader", "Menu" }, { "DelayedLevelLoader", "7b" } };
        // Adds Level2SceneLoader through Level24SceneLoader, each expected to load the scene named
        // by its number, for 25 rows in all.
        for (int n = 2; n <= 24; n++) data.Add($"Level{n}SceneLoader", n.ToString());
        return data;
    }

    [Theory]
    [MemberData(nameof(Loaders))]
    public void TimedLoaderLoadsItsSceneAfterOneSecond(string loader, string scene)
    {
        var script = new GameObject("splash").Add(Reflect.Script(loader));
        if (script is DelayedLevelLoader delayed) delayed.number = scene;
        Host.Frame();
        // 0.98 s after the first frame nothing has loaded; 0.02 s more reaches one second and the
        // scene must be active.
        Host.RunFor(0.98f);
        Assert.Equal("", Active);
        Host.RunFor(0.02f);
        Assert.Equal(scene, Active);
    }

    [Fact]
    public void AdditiveLoadKeepsWhatIsThere()
    {
        var loaded = "";
        SceneManager.sceneLoaded += (scene, mode) => loaded = scene.name + " " + mode;
        var here = new GameObject("here");
        // The additive load must report mode Additive, keep the existing object alive and leave
        // the active scene unchanged.
        Make<sceneloader>().nextSceneName = "hud";
        Host.Frame();
        Assert.Equal("hud Additive", loaded);
        Assert.True(here);
        Assert.Equal("", Active);
    }

    [Fact]
    public void MenusContinueFromTheSavedLevel()
    {
        MenuContinues<LevelMenu, saveskin>(m => m.continueGame(), (m, i, v) => typeof(LevelMenu).GetField("level" + i).SetValue(m, v));
        MenuContinues<menuButtons, savelevel>(m => m.continueGame(), (m, i, v) => typeof(menuButtons).GetField("level" + i).SetValue(m, v));
    }

    static void MenuContinues<TMenu, TSaver>(System.Action<TMenu> continueGame, System.Action<TMenu, int, string> name)
        where TMenu : MonoBehaviour, new() where TSaver : MonoBehaviour, new()
    {
        TMenu Named()
        {
            var made = Make<TMenu>();
            // Fields level1..level10 are named L1..L10, so the loaded scene name shows which level
            // index the menu chose.
            for (int i = 1; i <= 10; i++) name(made, i, "L" + i);
            return made;
        }

        Host.Reset();
        var menu = Named();
        continueGame(menu);
        Host.Frame();
        Assert.Equal("L1", Active);
        menu = Named();
        var saver = Make<TSaver>();
        // With nothing saved, continue loads L1. With only level6 ticked on the saver and a frame
        // for it to run, continue loads L6.
        typeof(TSaver).GetField("level6").SetValue(saver, true);
        Host.Frame();
        continueGame(menu);
        Host.Frame();
        Assert.Equal("L6", Active);

        menu = Named();
        // NewGame must load L1 even though level6 is still saved.
        typeof(TMenu).GetMethod("NewGame").Invoke(menu, null);
        Host.Frame();
        Assert.Equal("L1", Active);
        typeof(TMenu).GetMethod("exitGame").Invoke(menu, null);
        Assert.True(Host.HasQuit);
    }
}
