using UnityEngine;

/// <summary>
/// Sits beside JunHaiSDKProxy on "SDKGameObject": the device's back key asks the SDK to exit, and the SDK's
/// exit answer (JunHaiSDKProxy.OnExit) quits the game.
/// </summary>
public class ExitGame : MonoBehaviour
{
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            JunHaiSDKProxy.ReqExit();
        }
    }
}
