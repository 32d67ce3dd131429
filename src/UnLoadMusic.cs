/*
 * Plays map sounds through the base class; RemoveMusic stops one by name, unloads its audio data
 * and destroys its GameObject.
 */
using UnityEngine;
using UnityEngine.Events;
using DG.Tweening;
/// <summary>
/// 地图音乐
/// </summary>
public class UnLoadMusic : BaseMusic
{

    public void RemoveMusic(string name)
    {
        AudioSource source = GetAudioSource(name);
        if (source == null)
        {
            return;
        }
        musicPool.Remove(name);
        source.Stop();
        source.clip.UnloadAudioData();
        Destroy(source.gameObject);
        sourcePool.Remove(source);
    }
}
