/*
 * Exercises small behaviour scripts through the test world. Link buttons hand a URL to the host.
 * Random pickers and animation players are built hundreds of times to collect every outcome they
 * produce. Keepers, triggers and switchers are checked after frames, and device, screenshot,
 * touch, screen-scaling and resource helpers are checked against the host or the real machine.
 * Scripts named by a string are created through Reflect.Script and driven by reflection. Scripts
 * known at compile time are made directly. Results are read from host state such as logs, opened
 * URLs and vibration counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class MiscTests : World
{
    [Theory]
    [InlineData("telegram", "https://t.me/studio_galdatra")]
    [InlineData("nazar", "myket://comment?id=com.example.app")]
    [InlineData("showfarmande", "myket://details?id=com.galdatra.farmandegiga")]
    [InlineData("showgame", "myket://details?id=com.galdatra.pokerabad")]
    [InlineData("showpoker", "myket://details?id=com.galdatra.kidpoker4")]
    [InlineData("showcustgame", "myket://details?id=custom")]
    public void LinkIsHandedToTheOs(string name, string link)
    {
        // The script type comes from the same name as the GameObject, and OpenURL is found and
        // called by reflection, so each row needs only a script name and its expected link.
        var button = new GameObject(name).Add(Reflect.Script(name));
        // Only showcustgame has its link written before the call, taken from the object's name;
        // every other script must produce its row's link by itself.
        if (button is showcustgame custom) custom.name = link;
        button.GetType().GetMethod("OpenURL").Invoke(button, null);
        Assert.Equal(link, Host.LastOpenedUrl);
    }

    /// <summary>Builds the picker many times and collects what each run showed or played.</summary>
    static HashSet<string> Outcomes(string name, Func<Component, string> run)
    {
        var seen = new HashSet<string>();
        // 400 builds make a missed outcome very unlikely: if four outcomes were equally likely,
        // missing one would have a chance of about 4 × 0.75^400, below 10^-40.
        for (int i = 0; i < 400; i++)
        {
            var picker = new GameObject(name).Add(Reflect.Script(name));
            // Every public GameObject field of the picker gets a fresh inactive object from Npc
            // named after the field, so what the picker turned on can be read back by name.
            var images = picker.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject))
                .Select(f => { var go = Npc(f.Name); go.SetActive(false); f.SetValue(picker, go); return go; }).ToArray();
            // A non-null result from run is the outcome. On null, the outcome is the names of the
            // active objects joined by '+', e.g. "img2" if only img2 is on, or "img1+img3" if two
            // are.
            seen.Add(run(picker) ?? string.Join("+", images.Where(go => go.activeSelf).Select(go => go.name)));
            // The host is reset between builds, so one build's state is not part of the next
            // build's outcome.
            Host.Reset();
        }
        return seen;
    }

    [Theory]
    [InlineData("randmu", "img1 img2")]
    [InlineData("randomtav", "img1 img2 img3 img4")]
    [InlineData("randoq", "img1")]
    [InlineData("randskin", "img1 img2")]
    public void RandomPickerShowsEachPossibleImage(string name, string outcomes)
    {
        // Returning null makes Outcomes record the active images after one frame. Showing no
        // image, or two at once, gives an outcome outside the expected set and fails the
        // comparison.
        var seen = Outcomes(name, picker => { Host.Frame(); return null; });
        Assert.Equal(outcomes.Split(' ').OrderBy(s => s), seen.OrderBy(s => s));
    }

    [Theory]
    [InlineData("randoman5", "RanAn", "FirstAnimation SecondAnimation ThirdAnimation FourthAnimation FifthAnimation")]
    [InlineData("randombat", "randooooom", "one two tree four five six seven")]
    public void RandomAnimationPlaysEachState(string name, string method, string states)
    {
        var seen = Outcomes(name, picker =>
        {
            // Each state field is given its own field name, so the state read back from img1 names
            // the field the script picked.
            foreach (var state in states.Split(' ')) picker.GetType().GetField(state).SetValue(picker, state);
            picker.GetType().GetMethod(method).Invoke(picker, null);
            return State((GameObject)Get(picker, "img1"));
        });
        Assert.Equal(states.Split(' ').OrderBy(s => s), seen.OrderBy(s => s));
    }

    [Fact]
    public void KeepersHoldTheirObjects()
    {
        // Three keepers must keep their object off, and truob must keep its object on, all checked
        // after one frame.
        var hidden = new[] { Wire(Make<falsee>()).hiddenImage, Wire(Make<falseob>()).TargetNpc, Wire(Make<qabsfalse>()).img1 };
        var shown = Wire(Make<truob>()).npc;
        shown.SetActive(false);
        Host.Frame();
        Assert.All(hidden, go => Assert.False(go.activeSelf));
        Assert.True(shown.activeSelf);
        // Flipping the objects again after the first frame checks that keeping repeats on later
        // frames and is not done once at start.
        hidden[0].SetActive(true);
        shown.SetActive(false);
        Host.Frame();
        Assert.False(hidden[0].activeSelf);
        Assert.True(shown.activeSelf);
    }

    [Fact]
    public void TriggerShowsForThePlayerOnly()
    {
        var trigger = Make<showc>();
        var sign = Npc("sign");
        sign.SetActive(false);
        Set(trigger, "thisobject", sign);
        var stranger = Make<Collider>("stranger");
        var player = Make<Collider>("player");
        player.gameObject.tag = "Player";
        // Enter and exit from an untagged collider must change nothing; only the collider tagged
        // Player shows the sign on enter and hides it on exit.
        trigger.gameObject.SendMessage("OnTriggerEnter", stranger);
        Assert.False(sign.activeSelf);
        trigger.gameObject.SendMessage("OnTriggerEnter", player);
        Assert.True(sign.activeSelf);
        trigger.gameObject.SendMessage("OnTriggerExit", stranger);
        Assert.True(sign.activeSelf);
        trigger.gameObject.SendMessage("OnTriggerExit", player);
        Assert.False(sign.activeSelf);
    }

    [Theory]
    [InlineData(false, true, true, "DefaultNpc")]
    [InlineData(true, true, false, "StateOneNpc")]
    [InlineData(true, false, true, "StateTwoNpc")]
    [InlineData(true, true, true, "StateThreeNpc")]
    public void TogglesPickOneOfFour(bool first, bool second, bool third, string shown)
    {
        // Exactly one of the four NPCs must be active after a frame. shir off with the others on
        // gives DefaultNpc; with shir on, ThirdToggle off gives StateOneNpc, SecondToggle off
        // gives StateTwoNpc, and both on give StateThreeNpc.
        var switcher = Wire(Make<FlagNpcSwitcher>());
        switcher.shir.SetActive(first);
        switcher.SecondToggle.SetActive(second);
        switcher.ThirdToggle.SetActive(third);
        Host.Frame();
        var npcs = new[] { switcher.DefaultNpc, switcher.StateOneNpc, switcher.StateTwoNpc, switcher.StateThreeNpc };
        Assert.Equal(new[] { shown }, npcs.Where(go => go.activeSelf).Select(go => go.name));
    }

    [Fact]
    public void AnimationPlaysAtStart()
    {
        var player = Wire(Make<playanimat>());
        // The name set on the script is the state expected on theNPC after the first frame.
        player.name = "wave";
        Host.Frame();
        Assert.Equal("wave", State(player.theNPC));
    }

    [Fact]
    public void DeviceScriptsReachTheDevice()
    {
        Make<MemoryLogger>();
        Make<vibre>();
        Host.Frame();
        // Exactly one line of the form "System Memory: N MB" is expected. N must lie between 1 and
        // the MemTotal from Linux's /proc/meminfo, turned from kB into MB, e.g. 16384000 kB gives
        // an upper bound of 16000.
        var line = Assert.Single(Host.Logs, l => l.StartsWith("System Memory: "));
        var megabytes = int.Parse(Regex.Match(line, @"^System Memory: (\d+) MB$").Groups[1].Value);
        var total = File.ReadLines("/proc/meminfo").First(l => l.StartsWith("MemTotal:"));
        Assert.InRange(megabytes, 1, long.Parse(Regex.Match(total, @"\d+").Value) / 1024);
        // The vibration script must reach the host exactly once in that frame.
        Assert.Equal(1, Host.Vibrations);
    }

    [Fact]
    public void ScreenshotIsAPngOfTheScreen()
    {
        // A small, known screen size lets the PNG header be checked against exact numbers; the
        // size is set back to 1920×1080 at the end.
        Screen.width = 64;
        Screen.height = 48;
        var folder = Path.Combine(DataPath, "shots") + "/";
        var camera = Make<screen>();
        camera.screenshotPath = folder;
        camera.screenshot();
        var file = Assert.Single(Directory.GetFiles(folder));
        Assert.Matches(@"screenshot_\d{14}\.png$", file);
        var png = File.ReadAllBytes(file);
        // A PNG starts with 0x89 and "PNG". After the 8-byte signature come a 4-byte length and
        // the 4-byte IHDR type, so the width is the big-endian int at bytes 16–19 and the height
        // at 20–23; e.g. 64 is stored as 00 00 00 40.
        Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png.Take(4));
        Assert.Equal(64, png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19]);
        Assert.Equal(48, png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23]);
        Screen.width = 1920;
        Screen.height = 1080;
    }
}

public class TouchTests : World
{
    /// <summary>
    /// Each gathered touch is written as fingerId:phase@x, space-separated in gather order, so one
    /// string comparison checks both the content and the order.
    /// </summary>
    static string Gathered() => string.Join(" ", MicroTouch.GatherMicroTouches().Select(t => $"{t.fingerId}:{t.phase}@{t.position.x}"));

    [Fact]
    public void DesktopGathersMouseButtonsBeforeTouches()
    {
        // On a desktop platform, held mouse buttons are gathered as touches with fingerId -99 for
        // button 0 and -98 for button 1, listed before the real touches.
        Application.platform = RuntimePlatform.WindowsPlayer;
        Host.SetTouches(new Touch { fingerId = 3, position = new Vector2(7, 8), phase = TouchPhase.Moved });
        Host.SetMouseButton(0, true, new Vector3(10, 20, 0));
        Host.SetMouseButton(1, true, new Vector3(10, 20, 0));
        Assert.Equal("-99:Began@10 -98:Began@10 3:Moved@7", Gathered());
        // After a frame, a held button goes from Began to Moved. Releasing button 0 reports Ended
        // at the new x of 11 in the same frame, while button 1, still held, reports Moved at 11.
        Host.Frame();
        Assert.Equal("-99:Moved@10 -98:Moved@10 3:Moved@7", Gathered());
        Host.SetMouseButton(0, false, new Vector3(11, 20, 0));
        Assert.Equal("-99:Ended@11 -98:Moved@11 3:Moved@7", Gathered());
        Host.Frame();
        Host.SetMouseButton(1, false, new Vector3(11, 20, 0));
        // Button 0 no longer appears in the frame after its Ended. Button 1 reports its own Ended
        // once, and the frame after that nothing is gathered.
        Host.SetTouches();
        Assert.Equal("-98:Ended@11", Gathered());
        Host.Frame();
        Assert.Equal("", Gathered());
    }

    [Fact]
    public void ElsewhereOnlyTouchesAreGathered()
    {
        // On Android the held mouse button is ignored and only the real touch is gathered.
        Application.platform = RuntimePlatform.Android;
        Host.SetTouches(new Touch { fingerId = 0, position = new Vector2(5, 6), phase = TouchPhase.Began });
        Host.SetMouseButton(0, true, new Vector3(10, 20, 0));
        Assert.Equal("0:Began@5", Gathered());
    }

    [Fact]
    public void ScreenHelperScalesToTheScreen()
    {
        Screen.width = 1920;
        Screen.height = 1080;
        // 1920×1080 is landscape with 1080 as the shorter axis. ScaledRect multiplies x and width
        // by the screen width and y and height by the screen height, e.g. 0.1 × 1920 = 192 and
        // 0.25 × 1080 = 270.
        Assert.True(ScreenHelper.IsLandscape);
        Assert.Equal(1080f, ScreenHelper.MINAXIS);
        var rect = ScreenHelper.ScaledRect(new Rect(0.1f, 0.2f, 0.5f, 0.25f));
        Assert.Equal(new[] { 192f, 216f, 960f, 270f }, new[] { rect.x, rect.y, rect.width, rect.height });
        Screen.width = 1080;
        // At 1080 by 1080 the screen is not landscape, so the width must be strictly greater than
        // the height.
        Assert.False(ScreenHelper.IsLandscape);
        Screen.width = 1920;
    }

    [Fact]
    public void CrosshairLoadsFromResourcesOnce()
    {
        // The first read loads the texture from resources; the second read must return that same
        // object rather than a new load.
        var crosshair = LAZY.t2d_crosshairs;
        Assert.NotNull(crosshair);
        Assert.True(crosshair.width > 0);
        Assert.Same(crosshair, LAZY.t2d_crosshairs);
    }
}
