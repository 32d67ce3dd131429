using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// A jump pad: on a "SkipGate" trigger collider, the link it jumps along and the jump ids for each way.
/// </summary>
public class SkipTriggerScript : MonoBehaviour
{
    public OffMeshLink offLink;
    public string jumpIdForward;
    public string jumpIdBack;
}
