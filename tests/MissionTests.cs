/*
 * Runs levelndscript and playarealockmanager on the engine stub for set spans of the fixed 0.02 s
 * clock and checks how the mission ends. With no enemies left the end point shows at 10 s, hiding
 * ROOTUI, MINIMAP and audiosrc, and the level-complete panel shows 5 s later; with enemies left
 * nothing ends. On a won level playarealockmanager writes level + 1 to "unlock" from 4 s on, but
 * not over a higher saved value, on level 15, or with enemies left.
 */
using UnityEngine;
using Xunit;

public class MissionTests : SceneTest
{
    [Fact]
    public void NoEnemiesLeft_EndsMissionAt10s_LevelCompleteFiveSecondsLater()
    {
        levelndscript s = Program.Add<levelndscript>("levelnd");
        Program.Run(1.1f);
        Assert.False(s.endpoint.activeSelf);
        Assert.Equal("0", s.enemyleft.text);

        // 1.1 + 8.8 = 9.9 s, just before the end point; the next 0.2 s passes 10 s.
        Program.Run(8.8f);
        Assert.False(s.endpoint.activeSelf);
        Assert.True(s.ROOTUI.activeSelf);

        Program.Run(0.2f);
        Assert.True(s.endpoint.activeSelf);
        Assert.False(s.ROOTUI.activeSelf);
        Assert.False(s.MINIMAP.activeSelf);
        Assert.False(s.audiosrc.activeSelf);
        Assert.False(s.levelcomplete.activeSelf);

        Program.Run(4.8f);
        Assert.False(s.levelcomplete.activeSelf);
        Program.Run(0.2f);
        Assert.True(s.levelcomplete.activeSelf);
    }

    [Fact]
    public void EnemiesLeft_NoMissionEnd()
    {
        levelndscript.totalenemy = 3;
        levelndscript s = Program.Add<levelndscript>("levelnd");
        Program.Run(12);

        Assert.Equal("3", s.enemyleft.text);
        Assert.False(s.endpoint.activeSelf);
        Assert.True(s.ROOTUI.activeSelf);
    }

    [Fact]
    public void WonLevel_From4s_StoresNextLevel()
    {
        sceneManager.level = 4;
        levelndscript.totalenemy = 2;
        Time.timeScale = 0;
        Program.Add<playarealockmanager>("lockmanager");
        Program.Run(3.9f);
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(0, levelndscript.totalenemy);
        Assert.Equal(0, PlayerPrefs.GetInt("unlock"));

        Program.Run(0.2f);
        Assert.Equal(5, PlayerPrefs.GetInt("unlock"));
    }

    [Fact]
    public void HigherSavedValue_Stays()
    {
        PlayerPrefs.SetInt("unlock", 9);
        sceneManager.level = 4;
        Program.Add<playarealockmanager>("lockmanager");
        Program.Run(5);

        Assert.Equal(9, PlayerPrefs.GetInt("unlock"));
    }

    [Theory]
    [InlineData(15, 0)]
    [InlineData(4, 2)]
    public void Level15_OrEnemiesLeft_SavesNothing(int level, int enemies)
    {
        sceneManager.level = level;
        Program.Add<playarealockmanager>("lockmanager");
        // Once the manager has run, totalenemy reads 0 (see WonLevel_From4s), so the enemies are
        // set only after its first frame.
        Engine.Frame();
        levelndscript.totalenemy = enemies;
        Program.Run(5);

        Assert.Equal(0, PlayerPrefs.GetInt("unlock"));
    }
}
