using System.Collections.Generic;
using LuaInterface;
using QuadeNo.Managers;
using UnityEngine;

namespace QuadeNo
{
    /// <summary>
    /// An avatar made of parts (body, weapon, wing, mount): each part's object is put under the avatar,
    /// the weapon and wing on the body's bones and the body on the mount's seat, on the avatar's layer
    /// when SyncLayer is set. A removed part is destroyed after DestoryTime.
    /// </summary>
    public class AvatarAgent : FXBehaviour
    {
        private readonly Dictionary<AvatarPartEnum, AvatarPart> m_parts = new Dictionary<AvatarPartEnum, AvatarPart>();

        public bool SyncLayer = true;
        public bool UseDefaultMesh;
        public bool NotUsePool;
        public bool UseUIQueue;
        public bool isEntity;
        public bool isLocalEntity;
        public float DestoryTime;

        public void SetPart(AvatarPartEnum part, GameObject go, string name)
        {
            RemovePart(part);
            if (go == null)
            {
                return;
            }
            AvatarPart avatarPart = go.GetComponent<AvatarPart>();
            if (avatarPart == null)
            {
                avatarPart = go.AddComponent<AvatarPart>();
            }
            avatarPart.partType = part;
            avatarPart.partName = name;
            m_parts[part] = avatarPart;
            go.transform.SetParent(CacheTransform, false);
            if (SyncLayer)
            {
                TransformUtil.SetChildLayer(go.transform, gameObject.layer);
            }
            UpdateAllBone();
        }

        /// <summary>
        /// Loads the part's prefab (from the pool unless NotUsePool) and sets it.
        /// </summary>
        public GameObject LoadPart(AvatarPartEnum part, string path)
        {
            GameObject go = NotUsePool
                ? Manager<ResourceManager>.Instance.LoadInstantiate(path, typeof(GameObject))
                : Manager<ResourceManager>.Instance.LoadFormPoolGobj(path, typeof(GameObject));
            SetPart(part, go, path);
            return go;
        }

        /// <summary>
        /// A part whose prefab is named by its model id.
        /// </summary>
        public GameObject LoadPart(AvatarPartEnum part, int modelId)
        {
            return LoadPart(part, modelId.ToString());
        }

        /// <summary>
        /// Loads the part's prefab in the avatar queue (the UI queue when UseUIQueue), sets it and
        /// calls back with its object.
        /// </summary>
        public void LoadPartAsync(AvatarPartEnum part, string path, LuaFunction callBack)
        {
            Manager<ResourceManager>.Instance.LoadAsyncAvatar(path, typeof(GameObject), delegate (Object obj)
            {
                GameObject go = OnPartLoaded(part, obj, path);
                if (callBack != null)
                {
                    Manager<LuaManager>.Instance.CallFunction(callBack, go);
                }
            }, UseUIQueue);
        }

        /// <summary>
        /// Loads an animator controller, then the part, gives the part's Animator the controller and
        /// calls back with the part's object.
        /// </summary>
        public void LoadAnimAndPartAsync(string animPath, string path, AvatarPartEnum part, string partName, LuaFunction callBack)
        {
            Manager<ResourceManager>.Instance.LoadAnimAsyncQueue(animPath, typeof(RuntimeAnimatorController), delegate (Object anim)
            {
                Manager<ResourceManager>.Instance.LoadAsyncAvatar(path, typeof(GameObject), delegate (Object obj)
                {
                    GameObject go = OnPartLoaded(part, obj, partName);
                    Animator animator = go != null ? go.GetComponentInChildren<Animator>() : null;
                    if (animator != null)
                    {
                        animator.runtimeAnimatorController = anim as RuntimeAnimatorController;
                    }
                    if (callBack != null)
                    {
                        Manager<LuaManager>.Instance.CallFunction(callBack, go);
                    }
                }, UseUIQueue);
            });
        }

        private GameObject OnPartLoaded(AvatarPartEnum part, Object obj, string name)
        {
            if (this == null || obj == null)
            {
                return null;
            }
            GameObject go = (GameObject)Instantiate(obj);
            SetPart(part, go, name);
            return go;
        }

        public void RemovePart(AvatarPartEnum part)
        {
            AvatarPart avatarPart;
            if (!m_parts.TryGetValue(part, out avatarPart))
            {
                return;
            }
            m_parts.Remove(part);
            UpdateAllBone();
            if (avatarPart != null)
            {
                avatarPart.transform.SetParent(null, true);
                if (DestoryTime > 0f)
                {
                    avatarPart.gameObject.SetActive(false);
                    Destroy(avatarPart.gameObject, DestoryTime);
                }
                else
                {
                    Destroy(avatarPart.gameObject);
                }
            }
        }

        public AvatarPart GetPart(AvatarPartEnum part)
        {
            AvatarPart avatarPart;
            return m_parts.TryGetValue(part, out avatarPart) && avatarPart != null ? avatarPart : null;
        }

        public AvatarPart[] GetAllPart()
        {
            List<AvatarPart> parts = new List<AvatarPart>();
            foreach (AvatarPart part in m_parts.Values)
            {
                if (part != null)
                {
                    parts.Add(part);
                }
            }
            return parts.ToArray();
        }

        public AvatarBindBone GetBindBone(AvatarPartEnum part)
        {
            AvatarPart avatarPart = GetPart(part);
            return avatarPart != null ? avatarPart.GetComponent<AvatarBindBone>() : null;
        }

        /// <summary>
        /// Binds each part to its bone: weapon and wing to the body's, the body to the mount's seat.
        /// </summary>
        public void UpdateAllBone()
        {
            foreach (AvatarPart part in GetAllPart())
            {
                AvatarBindBone bind = GetBindBone(part.partType == AvatarPartEnum.Body ? AvatarPartEnum.Mount : AvatarPartEnum.Body);
                Transform bone = bind != null && part.partType != AvatarPartEnum.Mount ? bind.GetBone(part.partType) : null;
                Transform parent = bone != null ? bone : CacheTransform;
                if (part.transform.parent != parent)
                {
                    part.transform.SetParent(parent, false);
                    part.transform.localPosition = Vector3.zero;
                    part.transform.localRotation = Quaternion.identity;
                }
            }
        }

        /// <summary>
        /// Shows the parts when the avatar is shown.
        /// </summary>
        public void OnCtrlVisible()
        {
            foreach (AvatarPart part in GetAllPart())
            {
                part.gameObject.SetActive(gameObject.activeInHierarchy);
            }
        }

        public void Clear()
        {
            foreach (AvatarPartEnum part in new List<AvatarPartEnum>(m_parts.Keys))
            {
                RemovePart(part);
            }
        }

        public void Dispose()
        {
            Clear();
        }

        public void OnDestroy()
        {
            m_parts.Clear();
        }
    }
}
