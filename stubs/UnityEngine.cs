// A plain stand-in for the part of the Unity engine that these scripts use; it draws nothing.
// The host (example/ or the tests) sets Camera.main and Input.down, and calls Start and Update.
using System.Numerics;

namespace UnityScript.Lang { }

namespace UnityEngine
{
    public class Object
    {
        public string name;
        public static implicit operator bool(Object o) => o is not null;
    }
    public class Component : Object { public Transform transform = new Transform(); }
    public class MonoBehaviour : Component { }
    public class Camera : Component { public static Camera main; }
    public class GUIText : Component { public string text; }
    public class Material : Object { }
    public class Transform
    {
        public Vector3 position, forward = Vector3.UnitZ;
        public void LookAt(Transform target) => forward = Vector3.Normalize(target.position - position);
    }
    public static class RenderSettings { public static Material skybox; }
    public static class Cursor { public static bool visible = true; }
    public static class Screen { public static bool lockCursor; }
    public static class Input
    {
        // The buttons and keys that went down this frame, named as the scripts name them.
        public static string[] down = { };
        public static bool GetButtonDown(string name) => System.Array.IndexOf(down, name) >= 0;
        public static bool GetKeyDown(string name) => GetButtonDown(name);
    }
}
