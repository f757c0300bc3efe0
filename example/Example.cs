// Plays the engine's part: builds the scene, calls Start once, then runs one frame a line of input.
// A line's words are the buttons and keys that went down that frame; "camera x y z" moves the main camera instead.
using System.Numerics;
using UnityEngine;

Camera.main = new Camera();
Camera.main.transform.position = new Vector3(0, 0, -10);
var logic = new Logic { skies = System.Array.ConvertAll(args, n => new Material { name = n }), skyNameGuiText = new GUIText() };
var follower = new CameraAimer();
var once = new CameraAimer { lookOnlyOnAwake = true };
logic.Start();
follower.Start();
once.Start();
string line;
while ((line = System.Console.ReadLine()) != null)
{
    var words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
    if (line.StartsWith("camera "))
    {
        Camera.main.transform.position = new Vector3(float.Parse(words[1]), float.Parse(words[2]), float.Parse(words[3]));
        words = new string[0];
    }
    Input.down = words;
    logic.Update();
    follower.Update();
    once.Update();
    System.Console.WriteLine($"{RenderSettings.skybox.name} {logic.skyNameGuiText.text} visible={Cursor.visible} locked={Screen.lockCursor} {follower.transform.forward} {once.transform.forward}");
}
