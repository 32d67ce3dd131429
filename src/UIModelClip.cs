/*
 * Writes the world-space bounds of this object's RectTransform into the shared material of each
 * child skinned mesh as _UIMaskRect, on Start and whenever Refresh is called.
 */
using UnityEngine;
using LuaInterface;

public class UIModelClip : MonoBehaviour
{
    void Start()
    {
        this.Refresh();
    }

    public void Refresh()
    {
        SkinnedMeshRenderer[] meshs = transform.GetComponentsInChildren<SkinnedMeshRenderer>();
        if (meshs.Length > 0)
        {
            foreach (var mesh in meshs)
            {
                // Writing the shared material changes every renderer that uses it.
                Material mat = mesh.sharedMaterial;
                Vector3[] v = new Vector3[4];
                GetComponent<RectTransform>().GetWorldCorners(v);
                // Corner 0 is bottom-left and 2 top-right, giving minX, maxX, minY, maxY.
                float[] rect = new float[4] { v[0].x, v[2].x, v[0].y, v[2].y };
                mat.SetFloatArray("_UIMaskRect", rect);
            }
        }

    }
}
