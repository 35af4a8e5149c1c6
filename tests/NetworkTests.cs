/*
 * Runs the network scripts against a fresh LocalServer for each test and a closed port shared by
 * the class. Connection checkers must switch their objects by whether any HTTP answer came back,
 * even a 404. The image downloader must fetch an image, save it under the data path and show it as
 * a sprite, and must reuse the saved file without new requests.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class NetworkTests : World
{
    readonly LocalServer server = new LocalServer();
    /// <summary>
    /// Static, so the class probes one port once; it was free when probed and no server here binds
    /// it, which gives a URL that fails to connect.
    /// </summary>
    static readonly string Closed = $"http://127.0.0.1:{LocalServer.FreePort()}/";

    public override void Dispose()
    {
        server.Dispose();
        base.Dispose();
    }

    [Theory]
    [InlineData("ok", true)]
    [InlineData("missing", true)]
    [InlineData("closed", false)]
    public void ConnectionChecksTellAnAnswerFromAnError(string path, bool answered)
    {
        // "missing" reaches the server but gets a 404, and it still counts as answered; only the
        // closed port counts as an error.
        server.Files["/ok"] = new byte[] { 1 };
        var url = path == "closed" ? Closed : server.Url + path;
        var simple = Wire(Make<inter>());
        var online = Wire(Make<interfals>());
        var animated = Wire(Make<internetc>());
        var single = Wire(Make<eventmanager>());
        simple.serverToPing = online.serverToPing = animated.serverToPing = single.serverToPing = url;
        animated.name = "online";
        animated.namefalse = "offline";
        // Each object starts in the opposite of its expected state, so RunUntil only succeeds if
        // every checker actually changed it.
        simple.npctrue.SetActive(!answered);
        simple.ErrorNpc.SetActive(answered);
        online.ErrorNpc.SetActive(!answered);
        single.one.SetActive(!answered);

        Assert.True(Host.RunUntil(() => simple.npctrue.activeSelf == answered && simple.ErrorNpc.activeSelf != answered
            && online.ErrorNpc.activeSelf == answered && single.one.activeSelf == answered
            && State(animated.npctrue) == (answered ? "online" : "offline")));
        // A short extra run checks that the animated checker stays on its result rather than
        // changing again after the answer.
        Host.RunFor(0.1f);
        Assert.Equal(answered ? "online" : "offline", State(animated.npctrue));
    }

    static byte[] Png(int width, int height) => new Texture2D(width, height).EncodeToPNG();

    static netdown Picture(string url)
    {
        var picture = Make<netdown>();
        picture.gameObject.AddComponent<SpriteRenderer>();
        picture.textureUrl = url;
        return picture;
    }

    static Sprite Shown(netdown picture) => picture.GetComponent<SpriteRenderer>().sprite;

    [Fact]
    public void ImageIsDownloadedCachedAndShown()
    {
        server.Files["/art/poster.png"] = Png(7, 5);
        var first = Picture(server.Url + "art/poster.png");
        // The sprite must match the 7×5 PNG served, and the file is saved under images/ by its
        // last path segment, poster.png, not the full path.
        Assert.True(Host.RunUntil(() => Shown(first) != null));
        Assert.Equal(7, Shown(first).rect.width);
        Assert.Equal(5, Shown(first).rect.height);
        Assert.True(File.Exists(Path.Combine(DataPath, "images", "poster.png")));

        // A second picture for the same URL is shown after one frame from the saved file, and the
        // server's request count stays at 1.
        var second = Picture(server.Url + "art/poster.png");
        Host.Frame();
        Assert.Equal(5, Shown(second).rect.height);
        Assert.Equal(1, server.Requests);
    }

    [Fact]
    public void ImageOnDiskNeedsNoNetwork()
    {
        Directory.CreateDirectory(Path.Combine(DataPath, "images"));
        File.WriteAllBytes(Path.Combine(DataPath, "images", "saved.png"), Png(3, 9));
        // The URL points at the closed port, so a sprite after one frame can only come from
        // images/saved.png.
        var picture = Picture(Closed + "saved.png");
        Host.Frame();
        Assert.Equal(9, Shown(picture).rect.height);
    }

    [Fact]
    public void FailedDownloadLogsAndSetsNothing()
    {
        var picture = Picture(Closed + "lost.png");
        Assert.True(Host.RunUntil(() => Host.Logs.Exists(l => l.StartsWith("Error downloading image: "))));
        Assert.Null(Shown(picture));
        Assert.False(File.Exists(Path.Combine(DataPath, "images", "lost.png")));
    }

    [Fact]
    public void ImageFolderCheckerShowsWhenAFileIsThere()
    {
        var checker = Wire(Make<ImageFolderChecker>());
        checker.theNPC.SetActive(false);
        Host.Frame();
        Assert.False(checker.theNPC.activeSelf);
        // This checker looks in an "image" folder, not the "images" folder the downloader uses.
        // With no such folder it logs and leaves the NPC off.
        Assert.Contains("Image folder does not exist.", Host.Logs);

        Directory.CreateDirectory(Path.Combine(DataPath, "image"));
        File.WriteAllText(Path.Combine(DataPath, "image", "a.png"), "x");
        checker = Wire(Make<ImageFolderChecker>());
        checker.theNPC.SetActive(false);
        Host.Frame();
        Assert.True(checker.theNPC.activeSelf);
    }
}
