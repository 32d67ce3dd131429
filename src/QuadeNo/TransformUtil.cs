/*
 * Transform extension and setter helpers: applying a layer through a whole hierarchy, destroying
 * every child, and setting world or local position, scale and rotation from three separate floats.
 */
using UnityEngine;

namespace QuadeNo
{
    public static class TransformUtil
    {
        public static void SetChildLayer(this Transform t, int layer)
        {
            if (t.gameObject.layer != layer)
            {
                t.gameObject.layer = layer;
            }

            for (int i = 0; i < t.childCount; i++)
            {
                Transform ts = t.GetChild(i);
                ts.gameObject.layer = layer;
                // The recursion is depth-first, so every descendant ends on the layer, not just
                // the direct children.
                ts.SetChildLayer(layer);
            }
        }

        public static void DestroyAllChild(this Transform t)
        {
            for (int i = 0; i < t.childCount; i++)
            {
                // Object.Destroy is deferred to the end of the frame, so childCount does not
                // shrink during the loop and the index walk reaches every child.
                Object.Destroy(t.GetChild(i).gameObject);
            }
        }

        public static void SetPosition(Transform t, float x, float y, float z)
        {
            t.position = new Vector3(x, y, z);
        }

        public static void SetLocalPosition(Transform t, float x, float y, float z)
        {
            t.localPosition = new Vector3(x, y, z);
        }


        public static void SetLocalScale(Transform t, float x, float y, float z)
        {
            t.localScale = new Vector3(x, y, z);
        }


        public static void SetEulerTotation(Transform t, float x, float y, float z)
        {
            // The angles are Euler degrees applied as a world rotation; SetLocalEulerTotation
            // applies them relative to the parent.
            t.rotation = Quaternion.Euler(new Vector3(x, y, z));
        }


        public static void SetLocalEulerTotation(Transform t, float x, float y, float z)
        {
            t.localRotation = Quaternion.Euler(new Vector3(x, y, z));
        }
    }
}
