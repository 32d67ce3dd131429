// Stand-in for the Anima2D library. The game's files only import the namespace (ResourceManager.cs);
// the component stands for the library there and does nothing.
namespace Anima2D
{
    public class SpriteMeshInstance : UnityEngine.MonoBehaviour
    {
    }
}
