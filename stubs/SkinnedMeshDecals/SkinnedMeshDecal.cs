// Stand-in for the SkinnedMeshDecals library. The game's files only import the namespace
// (ResourceManager.cs); the component stands for the library there and does nothing.
namespace SkinnedMeshDecals
{
    public class SkinnedMeshDecal : UnityEngine.MonoBehaviour
    {
    }
}
