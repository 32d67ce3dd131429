// Stand-in for the Unity engine's navigation mesh (UnityEngine.AI).
namespace UnityEngine.AI
{
    public static partial class NavMesh
    {
    }
}
