using System.Numerics;
using UnityEngine;
using Xunit;

// One class: the stand-in's state is static, and xunit runs one class's tests one at a time.
public class ScriptTests
{
    /// <summary>
    /// Gives Logic one Material per name and the GUIText that each Update's asserts read back, then
    /// runs Start.
    /// </summary>
    static Logic StartedLogic(params string[] names)
    {
        var logic = new Logic { skies = System.Array.ConvertAll(names, n => new Material { name = n }), skyNameGuiText = new GUIText() };
        logic.Start();
        return logic;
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
        // From the origin toward a camera at (0,0,-10), the unit direction is -Z.
        Assert.Equal(-Vector3.UnitZ, once.transform.forward);
        Camera.main.transform.position = new Vector3(10, 0, 0);
        follower.Update();
        once.Update();
        Assert.Equal(Vector3.UnitX, follower.transform.forward);
        // The follower turned toward the moved camera on Update, but the once-only aimer kept its
        // Start direction.
        Assert.Equal(-Vector3.UnitZ, once.transform.forward);
    }

    [Fact]
    public void FireAndJumpAdvanceSkiesAndWrap()
    {
        var logic = StartedLogic("Day", "Night", "Dusk");
        // An empty name matches no button, so the sky stays on the first one; Fire1 from Dusk, the
        // third, wraps back to Day.
        foreach (var (down, sky) in new[] { ("", "Day"), ("Fire1", "Night"), ("Jump", "Dusk"), ("Fire1", "Day") })
        {
            Input.down = new[] { down };
            logic.Update();
            Assert.Equal(sky, RenderSettings.skybox.name);
            Assert.Equal(sky, logic.skyNameGuiText.text);
        }
    }

    [Fact]
    public void StartLocksCursorAndEscapeReleasesIt()
    {
        // These are static, so earlier tests may have left them changed.
        Cursor.visible = true;
        Screen.lockCursor = false;
        var logic = StartedLogic("Day");
        Assert.False(Cursor.visible);
        Assert.True(Screen.lockCursor);
        Input.down = new[] { "escape" };
        logic.Update();
        Assert.True(Cursor.visible);
        Assert.False(Screen.lockCursor);
    }
}
