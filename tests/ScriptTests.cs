using System.Numerics;
using UnityEngine;
using Xunit;

// One class: the stand-in's state is static, and xunit runs one class's tests one at a time.
public class ScriptTests
{
    static void Frame(Logic logic, params string[] down)
    {
        Input.down = down;
        logic.Update();
    }

    static Logic StartedLogic(params string[] names)
    {
        var logic = new Logic { skies = System.Array.ConvertAll(names, n => new Material { name = n }), skyNameGuiText = new GUIText() };
        logic.Start();
        return logic;
    }

    static void Shows(Logic logic, int sky)
    {
        Assert.Same(logic.skies[sky], RenderSettings.skybox);
        Assert.Equal(logic.skies[sky].name, logic.skyNameGuiText.text);
    }

    [Fact]
    public void AimersTurnTowardTheMainCamera()
    {
        Camera.main = new Camera();
        Camera.main.transform.position = new Vector3(0, 0, -10);
        var follower = new CameraAimer();
        var once = new CameraAimer { lookOnlyOnAwake = true };
        follower.Start();
        once.Start();
        Assert.Same(Camera.main, follower.lookAtCamera);
        Assert.Equal(-Vector3.UnitZ, once.transform.forward);
        Camera.main.transform.position = new Vector3(10, 0, 0);
        follower.Update();
        once.Update();
        Assert.Equal(Vector3.UnitX, follower.transform.forward);
        Assert.Equal(-Vector3.UnitZ, once.transform.forward);
    }

    [Fact]
    public void FireAndJumpAdvanceSkiesAndWrap()
    {
        var logic = StartedLogic("Day", "Night", "Dusk");
        Shows(logic, 0);
        Frame(logic, "Fire1");
        Shows(logic, 1);
        Frame(logic, "Jump");
        Shows(logic, 2);
        Frame(logic, "Fire1");
        Shows(logic, 0);
    }

    [Fact]
    public void StartLocksCursorAndEscapeReleasesIt()
    {
        Cursor.visible = true;
        Screen.lockCursor = false;
        var logic = StartedLogic("Day");
        Assert.False(Cursor.visible);
        Assert.True(Screen.lockCursor);
        Frame(logic, "escape");
        Assert.True(Cursor.visible);
        Assert.False(Screen.lockCursor);
    }
}
