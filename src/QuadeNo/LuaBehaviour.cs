using System.Collections.Generic;
using UnityEngine;

namespace QuadeNo
{
    /// <summary>
    /// A view's behaviour whose child objects scripts reach by name: the prefab lists them as ObjMap slots.
    /// </summary>
    public class LuaBehaviour : MonoBehaviour
    {
        public List<ObjMap> objMaps = new List<ObjMap>();

        /// <summary>The object of the slot with this name, or null.</summary>
        public GameObject GetGameObject(string name)
        {
            for (int i = 0; i < objMaps.Count; i++)
            {
                if (objMaps[i].name == name)
                {
                    return objMaps[i].go;
                }
            }
            return null;
        }
    }
}
