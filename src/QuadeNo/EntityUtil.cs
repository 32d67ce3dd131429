/*
 * Manages entity GameObjects under the scene manager's entity node, parenting new ones there and
 * destroying those tied to a fight.
 */
using System;
using QuadeNo.Managers;
using QuadeNo.Scene;
using UnityEngine;

namespace QuadeNo
{
    public class EntityUtil
    {
        /// <summary>
        /// 添加实体到场景节点
        /// </summary>
        /// <param name="go"> 实体gameobject </param>
        public static void AddToSceneNode(GameObject go)
        {
            go.transform.SetParent(Manager<SceneManager>.Instance.EntityNodeTransform);
        }

        /// <summary>
        /// 移出战斗相关实体
        /// </summary>
        public static void RemoveFightEntitys()
        {
            for (int i = 0; i < Manager<SceneManager>.Instance.EntityNodeTransform.childCount; i++)
            {
                var trans = Manager<SceneManager>.Instance.EntityNodeTransform.GetChild(i);
                var name = trans.gameObject.name;
                // The LocalPlayer check must come first, since that name also contains Player;
                // "RemotePlayer" is removed but "LocalPlayer1" stays.
                if (name.IndexOf("LocalPlayer") == -1)
                {
                    if (name.IndexOf("Boss") != -1 || name.IndexOf("Player") != -1 ||
                        name.IndexOf("Monster") != -1)
                    {
                        var g = trans.gameObject.GetComponent<GameEntity>();
                        g.CanelReflective();

                        g.Clear();
                        GameObject.DestroyImmediate(g.gameObject);
                        // DestroyImmediate removes the child at once, so the next child shifts
                        // into index i and the counter steps back to visit it.
                        i--;
                    }
                }
            }
        }
    }
}
