using UnityEngine;

/// <summary>
/// The PC build's window: its title shows the build text the CDN publishes.
/// </summary>
public static class WinPCVersion
{
    public static string windowText = string.Empty;

    public static void SetWindowTextUnity(string title)
    {
        windowText = title;
        Debug.Log("window title: " + title);
    }
}
