/*
 * Checks how managelevel sets up the scene for each choice in sceneManager: offroad levels turn on
 * terrain and the group Ln, city levels turn on city and cLn, and the free modes turn on their own
 * group. In each case the player or camera must stand on the matching ref marker. The objects come
 * from Program.Add, which starts the groups, terrain and city off and gives every object a place
 * of its own, so AssertAt holds only after a move. Level 16 places nothing, and a city level
 * beside an offroad level ends at the city spawn.
 */
using HWRWeaponSystem;
using UnityEngine;
using Xunit;

public class ManageLevelTests : SceneTest
{
    /// <summary>
    /// This is exact equality; Program.Add puts each object at its own place and turn, for example
    /// (20, 0, 2) turned 2° about y, so a match means o was moved onto the marker.
    /// </summary>
    static void AssertAt(GameObject marker, GameObject o)
    {
        Assert.Equal(marker.transform.position, o.transform.position);
        Assert.Equal(marker.transform.rotation, o.transform.rotation);
    }

    [Fact]
    public void OffroadLevel_OneFrameLater_TurnsOnTerrainAndGroup_AtItsSpawn()
    {
        sceneManager.level = 3;
        managelevel m = Program.Add<managelevel>("managelevel");
        Engine.Frame();
        // tree also starts hidden, so after one frame it is on while terrain waits for the second
        // frame.
        Assert.True(m.tree.activeSelf);
        Assert.False(m.terrain.activeSelf);

        Engine.Frame();
        Assert.True(m.terrain.activeSelf);
        Assert.True(m.L3.activeSelf);
        Assert.False(m.city.activeSelf);
        AssertAt(m.ref3, GameObject.FindGameObjectWithTag("Player"));
        AssertAt(m.ref3, m.rcccam);
        Assert.True(m.timer.activeSelf);
        Assert.True(m.chuchu.isPlaying);
    }

    [Fact]
    public void CityLevel_TurnsOnCity_AtItsSpawn_StopsChuchu()
    {
        sceneManager.clevel = 5;
        managelevel m = Program.Add<managelevel>("managelevel");
        Program.Run(0.1f);

        Assert.True(m.city.activeSelf);
        Assert.True(m.cL5.activeSelf);
        Assert.False(m.terrain.activeSelf);
        AssertAt(m.cref5, m.player);
        AssertAt(m.cref5, m.rcccam);
        Assert.False(m.chuchu.isPlaying);
    }

    [Fact]
    public void FreeOffroad_TurnsOnTerrain_AtItsSpawn_HidesTimer()
    {
        sceneManager.freeoffroad = true;
        managelevel m = Program.Add<managelevel>("managelevel");
        Program.Run(0.1f);

        Assert.True(m.terrain.activeSelf);
        Assert.True(m.LFreeOffroad.activeSelf);
        AssertAt(m.reffreeoffroad, m.player);
        Assert.False(m.timer.activeSelf);
    }

    [Fact]
    public void FreeCity_TurnsOnCity_AtItsSpawn_HidesTimer_LeavesChuchuPlaying()
    {
        sceneManager.freecity = true;
        managelevel m = Program.Add<managelevel>("managelevel");
        Program.Run(0.1f);

        Assert.True(m.city.activeSelf);
        Assert.True(m.LFreecity.activeSelf);
        AssertAt(m.reffreecity, m.rcccam);
        Assert.False(m.timer.activeSelf);
        Assert.True(m.chuchu.isPlaying);
    }

    [Fact]
    public void LevelOutside1To15_PlacesNothing()
    {
        sceneManager.level = 16;
        managelevel m = Program.Add<managelevel>("managelevel");
        Vector3 start = m.player.transform.position;
        Program.Run(0.1f);

        Assert.False(m.terrain.activeSelf);
        Assert.False(m.city.activeSelf);
        Assert.Equal(start, m.player.transform.position);
    }

    [Fact]
    public void CityLevelBesideOffroadLevel_EndsAtCitySpawn()
    {
        sceneManager.level = 2;
        sceneManager.clevel = 2;
        managelevel m = Program.Add<managelevel>("managelevel");
        Program.Run(0.1f);

        Assert.True(m.L2.activeSelf);
        Assert.True(m.cL2.activeSelf);
        AssertAt(m.cref2, m.player);
    }
}
