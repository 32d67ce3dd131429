// Stand-in for the Spine runtime for Unity (Spine.Unity). The game's files only import the namespace
// (ResourceManager.cs); the component stands for the library there and does nothing.
namespace Spine.Unity
{
    public class SkeletonAnimation : UnityEngine.MonoBehaviour
    {
    }
}
