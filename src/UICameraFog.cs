/*
 * Turns global fog off only while this camera renders, then restores the previous fog setting
 * afterwards.
 */
using UnityEngine;

public class UICameraFog : MonoBehaviour {

    private bool revertFogState;

    void OnPreRender()
    {
        this.revertFogState = RenderSettings.fog;
        RenderSettings.fog = false;
    }

    void OnPostRender()
    {
        RenderSettings.fog = this.revertFogState;
    }
}
