/*
 * Plays a UI sound through the music manager whenever the attached Toggle turns on.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class ToggleClip : MonoBehaviour
{
    private bool isOn;
    private Toggle toggle;
	// Use this for initialization
	public void Start ()
	{
	    toggle = GetComponent<Toggle>();
	    isOn = toggle.isOn;
	    toggle.onValueChanged.AddListener(OnValueChange);
	}

    private void OnValueChange(bool isOn)
    {
        // The cached state filters out notifications with an unchanged value, so the sound plays
        // only on a real off-to-on change.
        if (this.isOn == isOn)
        {
            return;
        }

        this.isOn = isOn;

        if (this.isOn)
        {
            PlayMusic("ui_fenye.ogg");
        }
      
    }

    private void PlayMusic(string name)
    {
        QuadeNo.Managers.Manager<QuadeNo.Managers.MusicManager>.Instance.PlayUIMusic(name);
    }
}
