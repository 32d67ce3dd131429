// Stand-in for the Unity engine's UnityEngine.SocialPlatforms.GameCenter namespace, which the game only imports.
namespace UnityEngine.SocialPlatforms.GameCenter
{
    public class GameCenterPlatform
    {
    }
}
