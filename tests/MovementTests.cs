/*
 * Drives movement scripts with simulated pointer input and frames: a joystick-steered player, two
 * movers that each step once, and a setter that holds an object's x.
 */
using EasyJoystick;
using UnityEngine;
using Xunit;

public class MovementTests : World
{
    [Fact]
    public void PlayerFollowsTheJoystick()
    {
        var player = Make<Player>();
        var stick = Make<Joystick>();
        Set(player, "speed", 2f);
        Set(player, "joystick", stick);
        Host.SetMouseButton(0, true, new Vector3(500, 500, 0));
        Host.Frame();
        // Pressing at (500,500) and dragging a full radius to the right makes speed 2 move the
        // player 2 units along x in one second, with z unchanged.
        Host.SetMouseButton(0, true, new Vector3(500 + stick.radius, 500, 0));
        Host.RunFor(1f);
        Assert.Equal(2f, player.transform.position.x, 3);
        Assert.Equal(0f, player.transform.position.z, 3);

        // Dragging straight up a full radius adds 2 on z while x stays. After release, z must not
        // grow any further.
        Host.SetMouseButton(0, true, new Vector3(500, 500 + stick.radius, 0));
        Host.RunFor(1f);
        Assert.Equal(2f, player.transform.position.x, 3);
        Assert.Equal(2f, player.transform.position.z, 3);

        Host.SetMouseButton(0, false, new Vector3(500, 500 + stick.radius, 0));
        Host.RunFor(1f);
        Assert.Equal(2f, player.transform.position.z, 3);
    }

    [Fact]
    public void MoversStepOnTheNextPhysicsStep()
    {
        var right = Make<RightMover>();
        right.moveDistance = 3;
        var left = Make<movec>();
        left.moveDistance = 2;
        Host.Frame();
        // The moves take effect on the next frame, not at the call, and only once: right ends at
        // +3, left at -2, and half a second later right is still at 3.
        right.MoveRight();
        left.MoveLeft();
        Assert.Equal(0f, right.transform.position.x);
        Host.Frame();
        Assert.Equal(3f, right.transform.position.x);
        Assert.Equal(-2f, left.transform.position.x);
        Host.RunFor(0.5f);
        Assert.Equal(3f, right.transform.position.x);
    }

    [Fact]
    public void TargetXIsPinnedEachFrame()
    {
        // The setter must keep writing x every frame, overwriting a later move while leaving y and
        // z as set.
        var pin = Make<TargetXPositionSetter>();
        pin.targetObject = new GameObject("target");
        pin.targetObject.transform.position = new Vector3(5, 1, 2);
        pin.xPosition = 3;
        Host.Frame();
        pin.targetObject.transform.position = new Vector3(9, 1, 2);
        Host.Frame();
        Assert.Equal(new Vector3(3, 1, 2), pin.targetObject.transform.position);
    }
}
