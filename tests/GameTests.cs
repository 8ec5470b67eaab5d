/*
 * Checks two scripts on the engine stub: Game_manager's complete() must turn on its
 * complete_panel, and rotategunsNewBehaviourScript, added with the clock stopped, must set
 * timeScale back to 1 and turn its object 15° about y in one second.
 */
using System;
using UnityEngine;
using Xunit;

public class GameTests : SceneTest
{
    [Fact]
    public void Complete_ShowsCompletePanel()
    {
        Game_manager game = Program.Add<Game_manager>("game");
        Assert.False(game.complete_panel.activeSelf);
        game.complete();
        Assert.True(game.complete_panel.activeSelf);
    }

    [Fact]
    public void Gun_Turns15DegreesASecond_AboutUp()
    {
        Time.timeScale = 0;
        rotategunsNewBehaviourScript gun = Program.Add<rotategunsNewBehaviourScript>("gun");
        Program.Run(1);
        Assert.Equal(1, Time.timeScale);

        Quaternion turn = gun.transform.rotation;
        Assert.Equal(0, turn.x, 4);
        // The quaternion holds half the angle, so a 15° turn gives sin 7.5° and cos 7.5°.
        Assert.Equal(Math.Sin(7.5 * Math.PI / 180), turn.y, 4);
        Assert.Equal(0, turn.z, 4);
        Assert.Equal(Math.Cos(7.5 * Math.PI / 180), turn.w, 4);
    }
}
