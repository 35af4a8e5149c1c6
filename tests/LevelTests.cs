/*
 * Checks the experience and level scripts. AddExperience carries surplus points across level-ups
 * and stores Level and Experience, or Levelkid and Experiencekid for levelkid. The requirement,
 * dressing and unlock calls then set states or show objects according to the stored level.
 */
using UnityEngine;
using Xunit;

public class LevelTests : World
{
    [Fact]
    public void ExperienceCarriesOverSeveralLevels()
    {
        PlayerPrefs.SetInt("Experience", 150);
        var stats = Wire(Make<PlayerStats>());
        Host.Frame();
        // 150 plus 500 makes 650 points, which end at level 4 with 50 left; the 149 added next
        // leave 199 without a level-up.
        stats.AddExperience(500);
        Assert.Equal(4, PlayerPrefs.GetInt("Level"));
        Assert.Equal(50, PlayerPrefs.GetInt("Experience"));
        Assert.Equal("4", stats.levelUpText.text);
        Assert.Equal("4", stats.levelText.text);
        Assert.Equal(" 50", stats.xpText.text);
        Assert.Equal("Lev", State(stats.theNPC));
        stats.AddExperience(149);
        Assert.Equal(4, PlayerPrefs.GetInt("Level"));
        Assert.Equal(199, PlayerPrefs.GetInt("Experience"));
    }

    /// <summary>
    /// For all three scripts the requirement state changes from "requ" to "tera" at level 10, and
    /// the dressing state changes from "openn" to "loding" at level 20.
    /// </summary>
    [Theory]
    [InlineData(9, "requ", "openn")]
    [InlineData(10, "tera", "openn")]
    [InlineData(19, "tera", "openn")]
    [InlineData(20, "tera", "loding")]
    public void RequirementsFollowTheLevel(int level, string requirement, string dressing)
    {
        PlayerPrefs.SetInt("Level", level);
        PlayerPrefs.SetInt("Levelkid", level);
        var stats = Wire(Make<PlayerStats>());
        var kid = Wire(Make<levelkid>());
        var gate = Wire(Make<levelreq70>());
        Host.Frame();
        stats.PlayRequirementAnimation();
        kid.req();
        gate.req();
        Assert.Equal(new[] { requirement, requirement, requirement }, new[] { State(stats.teravel), State(kid.teravel), State(gate.teravel) });
        stats.arayesh();
        kid.arayesh();
        gate.arayesh();
        Assert.Equal(new[] { dressing, dressing, dressing }, new[] { State(stats.teravel), State(kid.teravel), State(gate.teravel) });
    }

    [Fact]
    public void Level65UnlocksThePanel()
    {
        PlayerPrefs.SetInt("Level", 64);
        var gate = Wire(Make<level30reqq>());
        Host.Frame();
        Assert.True(gate.LockedPanel.activeSelf);
        Assert.False(gate.enabl.activeSelf);
        // Two hundred points take the gate past level 64, which hides LockedPanel and shows enabl.
        gate.AddExperience(200);
        Host.Frame();
        Assert.False(gate.LockedPanel.activeSelf);
        Assert.True(gate.enabl.activeSelf);
    }

    [Fact]
    public void Level70ShowsTheNpc()
    {
        PlayerPrefs.SetInt("Level", 69);
        PlayerPrefs.SetInt("Experience", 30);
        var gate = Wire(Make<levelreq70>());
        Host.Frame();
        Assert.False(gate.theNPC.activeSelf);
        Assert.True(gate.teravel.activeSelf);
        // 30 plus 200 makes 230 points. The two level-ups from 69 to 71 use 200 and leave 30, and
        // from level 70 theNPC shows while teravel hides.
        gate.AddExperience(200);
        Host.Frame();
        Assert.Equal(71, gate.currentLevel);
        Assert.Equal(30, PlayerPrefs.GetInt("Experience"));
        Assert.True(gate.theNPC.activeSelf);
        Assert.False(gate.teravel.activeSelf);
    }

    [Fact]
    public void KidAgesShowByLevel()
    {
        var kid = Wire(Make<levelkid>());
        foreach (var (level, shown) in new[] { (10, "10"), (15, "15"), (20, "20") })
        {
            // One level short with 90 points, ten more points reach the next level, and afterwards
            // only the age object for 10, 15 or 20 is shown.
            PlayerPrefs.SetInt("Levelkid", level - 1);
            PlayerPrefs.SetInt("Experiencekid", 90);
            Host.Frame();
            kid.AddExperience(10);
            Assert.Equal(level, PlayerPrefs.GetInt("Levelkid"));
            Host.Frame();
            Assert.Equal(shown == "10", kid.age10.activeSelf);
            Assert.Equal(shown == "15", kid.age15.activeSelf);
            Assert.Equal(shown == "20", kid.age20.activeSelf);
        }
    }
}
