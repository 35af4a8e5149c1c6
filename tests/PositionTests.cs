/*
 * Saves player positions through PlayerPrefs and checks they return after a simulated restart.
 * Restart saves the prefs and then resets the host, so only saved values are expected to survive.
 */
using UnityEngine;
using Xunit;

public class PositionTests : World
{
    static GameObject At(float x, float y, float z)
    {
        var go = new GameObject("player");
        go.transform.position = new Vector3(x, y, z);
        return go;
    }

    static void Restart()
    {
        PlayerPrefs.Save();
        Host.Reset();
    }

    [Fact]
    public void SaveLoadPositionsRestoresOnTheNextRun()
    {
        var saver = At(1, 2, 3).AddComponent<SaveLoadPositions>();
        Host.Frame();
        // The position is written on the first frame and again on later frames, so the move to
        // (4,5,6) is what the next run restores.
        Assert.Equal(1f, PlayerPrefs.GetFloat("ObjectPositionX"));
        saver.transform.position = new Vector3(4, 5, 6);
        Host.Frame();
        Restart();

        var again = At(1, 2, 3).AddComponent<SaveLoadPositions>();
        Host.Frame();
        Assert.Equal(new Vector3(4, 5, 6), again.transform.position);
    }

    [Fact]
    public void WholeNumberPositionsRestore()
    {
        var player = At(4.7f, 5.2f, -6.9f);
        Make<savepo>().PlayerLocation = player.transform;
        Host.RunFor(0.04f);
        Restart();

        player = At(0, 0, 0);
        Make<lodpo>().PlayerLocation = player.transform;
        Host.Frame();
        // savepo and lodpo keep whole numbers only, truncating toward zero: 4.7 becomes 4 and -6.9
        // becomes -6.
        Assert.Equal(new Vector3(4, 5, -6), player.transform.position);

        Host.Reset();
        player = At(7, 8, 9);
        Make<savepo2>().PlayerLocation = player.transform;
        Host.Frame();
        // With nothing saved, savepo2 leaves the player where it is; after a save and restart it
        // restores (7,8,9) onto a player at the origin.
        Assert.Equal(new Vector3(7, 8, 9), player.transform.position);
        Host.RunFor(0.04f);
        Restart();

        player = At(0, 0, 0);
        Make<savepo2>().PlayerLocation = player.transform;
        Host.Frame();
        Assert.Equal(new Vector3(7, 8, 9), player.transform.position);
    }
}
