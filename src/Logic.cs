using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Logic : MonoBehaviour
{
    public Material[] skies;
    public int currentMaterial;
    public GUIText skyNameGuiText;
    public Logic()
    {
    }
    public virtual void Start()
    {
        // Start always shows the first sky, so skies must hold at least one material and the text
        // must be assigned.
        currentMaterial = 0;
        //Set initial skybox from array in inspector.
        RenderSettings.skybox = skies[currentMaterial];
        //Display name of current sky.
        skyNameGuiText.text = skies[currentMaterial].name;
        //Hide mouse cursor from view for mouselook
        Cursor.visible = false;
        //Lock the mouse cursor to center of screen for mouselook
        Screen.lockCursor = true;
    }
    public virtual void Update()
    {
        // Fire1 and Jump are checked separately, so pressing both in one frame advances two skies.
        if (Input.GetButtonDown("Fire1"))//Left mouse or CTRL
        {
            //Toggle skybox.
            ToggleMaterial();
        }
        if (Input.GetButtonDown("Jump"))//Spacebar jump.
        {
            //Toggle skybox.
            ToggleMaterial();
        }
        // Only Escape releases the cursor; nothing here locks it again afterwards.
        if (Input.GetKeyDown("escape"))
        {
            //Unlock the mouse.
            Screen.lockCursor = false;
            //Unhide and show the mouse cursor.
            Cursor.visible = true;
        }
    }
    /// <summary>
    /// Advances to the next sky and wraps, e.g. with 3 skies the index goes 0, 1, 2, 0.
    /// </summary>
    public virtual void ToggleMaterial()
    {
        //Increment material
        currentMaterial++;
        //If currently selected material is not in bounds of array then reset index of array
        //and Change the skybox rendered and display the name on the GUIText object.
        if (currentMaterial == skies.Length)
            currentMaterial = 0;
        RenderSettings.skybox = skies[currentMaterial];
        skyNameGuiText.text = skies[currentMaterial].name;
    }
}
