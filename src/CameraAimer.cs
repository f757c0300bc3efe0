using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// Turns this object toward a camera, either once at start or every frame.
/// </summary>
[System.Serializable]
public class CameraAimer : MonoBehaviour
{
    public Camera lookAtCamera;
    public bool lookOnlyOnAwake;
    public CameraAimer()
    {
    }

    public virtual void Start()
    {
        //First test to see if we should use the main camera as the look at target.
        if (!lookAtCamera)
        {
            // Falls back to the camera tagged MainCamera; if none exists this stays null and
            // LookAtCamera will throw.
            lookAtCamera = Camera.main;
        }

        //If we only want to look at camera one time at Awake i.e. don't follow the camera.
        if (lookOnlyOnAwake)
        {
            LookAtCamera();
        }
    }
    public virtual void Update()
    {
        //If we want to follow the camera, turn the transform to the cameras transform.
        if (!lookOnlyOnAwake)
        {
            LookAtCamera();
        }
    }
    /// <summary>
    /// Points the forward axis at the camera position, so a flat quad faces away unless modelled
    /// reversed.
    /// </summary>
    public virtual void LookAtCamera()
    {
        //Turn the transform so that it faces the camera.
        transform.LookAt(lookAtCamera.transform);
    }
}
