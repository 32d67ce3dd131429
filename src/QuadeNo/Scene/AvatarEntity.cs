/*
 * GameEntity is the hub of a scene entity. It lazily finds, or adds, the agents it works with:
 * movement, avatar, body animation, mount animator, screen range, trigger, jump pad and sound. The
 * trigger agent's SkipGate events are forwarded through OnColliderEnter to the jump-pad agent.
 * Hits are shown by changing the rim color on the body's skinned mesh material, and a delayed call
 * restores it. Clear unsubscribes, disposes the Lua callbacks and drops cached references. The
 * file also holds HeadTest, which pushes an inspector slider value into an EntityHead.
 */
using QuadeNo.Resource;
using QuadeNo.Fight;
using QuadeNo.Fight.Util;
using QuadeNo.Net;
using UnityEngine;
using QuadeNo;
using System;
using QuadeNo.Managers;
using LuaInterface;
namespace QuadeNo.Scene
{
    /// <summary>
    /// Avartar的实体辅助类，含AvatarAgnet，和avataIdelPart，还有方向移动等功能
    /// </summary>
    public class GameEntity : FXBehaviour
    { 
        public string  CombineID = string.Empty;

        private AvatarAgent m_avatarAgent;

        private EntityMoveAgent m_moveAgent;
        private EntitySkipAnget m_skipAgent;

        private Animator m_mountAnimator;
        private ScreenBoundAgent m_scrBondAgent;

        private EntityTriggerAgent m_triggerAnent;
        
        protected SoundAgent soundAgent;
        /// <summary>
        /// 动作
        /// </summary>
        protected AnimatorAgent m_bodyAnimAgent;
         
        
        private Transform shadow;

        /// <summary>
        /// Looks for a child named "shadow" under the body part and caches it. While the body is
        /// not loaded yet, the call does nothing and the lookup is retried on the next call.
        /// </summary>
        public void VisibleShadow(bool bol)
        {
            if (null == shadow)
            {
                AvatarPart body = CacheAvatarAgent.GetPart(AvatarPartEnum.Body);
                if (body != null)
                {
                    shadow = body.gameObject.transform.Find("shadow");
                }
            }

            if (null != shadow)
            {
                shadow.gameObject.SetActive(bol);
            }
        }

        /// <summary>
        /// Unsubscribes from the trigger agent before clearing it, so no jump contact can reach
        /// this entity afterwards. Each Lua function is disposed before its field is nulled. render
        /// is reset so the next hit searches the body again. The move, avatar and jump-pad agents
        /// stay cached.
        /// </summary>
        public void Clear()
        {
            this.shadow = null;
            if (null != m_avatarAgent)
            {
                m_avatarAgent.Clear();
            }
             
            if (null != m_triggerAnent)
            {
                m_triggerAnent.GetTriggerEnter -= OnColliderEnter;
                m_triggerAnent.Clear();
                m_triggerAnent = null;
            }
            if(null !=m_moveAgent)
            {
                if(null !=m_moveAgent.OnBeginMove)
                {
                    m_moveAgent.OnBeginMove.Dispose();
                }
                m_moveAgent.OnBeginMove = null;
                if (null != m_moveAgent.OnEndMove)
                {
                    m_moveAgent.OnEndMove.Dispose();
                }
                m_moveAgent.OnEndMove = null;
                if (null != m_moveAgent.OnUpdateMove)
                {
                    m_moveAgent.OnUpdateMove.Dispose();
                }
                m_moveAgent.OnUpdateMove = null;
                m_moveAgent.Stop(true);
            }
             
            m_bodyAnimAgent = null;
             
            if (null != m_scrBondAgent)
            {
                m_scrBondAgent.Clean();
                m_scrBondAgent = null;
            }
            render = null;
            m_mountAnimator = null;
        }

        /// <summary>
        /// 角色的位移
        /// </summary>
        public EntityMoveAgent CacheMoveAgent
        {
            // Finds or adds the component, so it returns a value whenever the GameObject exists.
            get
            {
                if (null == m_moveAgent)
                {
                    m_moveAgent = gameObject.GetComponent<EntityMoveAgent>();
                    if (m_moveAgent == null)
                        m_moveAgent = gameObject.AddComponent<EntityMoveAgent>();
                }
                return m_moveAgent;
            }
        }
        /// <summary>
        /// Avatar的缓存
        /// </summary>
        public AvatarAgent CacheAvatarAgent
        {
            // Searches children and may return null; the result is cached once found.
            get
            {
                if (null == m_avatarAgent)
                    m_avatarAgent = GetComponentInChildren<AvatarAgent>();

                return m_avatarAgent;
            }
        }
        /// <summary>
        /// 角色身体动画的缓存,异常是null，当不存在的时候，过去挂载AnimatorAgent
        /// </summary>
        /// <returns></returns>
        public AnimatorAgent GetBodyAniAgent()
        {
            if (null == m_bodyAnimAgent)
            {
                AvatarPart part = CacheAvatarAgent.GetPart(AvatarPartEnum.Body);
                if (null == part)
                    return null;
                m_bodyAnimAgent = part.gameObject.GetComponent<AnimatorAgent>();
                if (null == m_bodyAnimAgent)
                {
                    m_bodyAnimAgent = part.gameObject.AddComponent<AnimatorAgent>();
                    Animator animator = part.gameObject.GetComponent<Animator>();
                    if (animator == null)
                        animator = part.gameObject.AddComponent<Animator>();
                    m_bodyAnimAgent.SetAnimator(animator);
                }
            }
            return m_bodyAnimAgent;
        }

        /// <summary>
        /// After this, GetBodyAniAgent looks the agent up again on its next call.
        /// </summary>
        public void CleanBodyAniAgent()
        {
            if (null != m_bodyAnimAgent)
                m_bodyAnimAgent.CleanAnimCache();
            m_bodyAnimAgent = null;
        }


        /// <summary>
        /// 角色的跳台
        /// </summary>
        public EntitySkipAnget GetSkipAgent(LuaInterface.LuaFunction fun)
        {
            if (null == m_skipAgent)
            {
                m_skipAgent = gameObject.GetComponent<EntitySkipAnget>();
            }
            if (m_skipAgent == null)
                m_skipAgent = gameObject.AddComponent<EntitySkipAnget>();
            m_skipAgent.moveAgent = CacheMoveAgent;
            m_skipAgent.LaunghJump = (string ids) =>
            {
                QuadeNo.Managers.Manager<QuadeNo.Managers.LuaManager>.Instance.CallFunction(fun, ids);
            };
            return m_skipAgent;
        }

        /// <summary>
        /// 获取位置
        /// </summary>
        /// <returns></returns>
        public Vector3 GetPosition()
        {
            return CacheTransform.position;
        }

        /// <summary>
        /// 设置坐标
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        public void SetPosition(float x, float y, float z)
        {
            CacheTransform.position = new Vector3(x, y, z);
        }


        /// <summary>
        /// Caches the first Animator found on the mount part. The cache is kept until Clear, even
        /// if the mount part later disappears.
        /// </summary>
        public Animator CacheMountAnimator
        {
            get
            {
                if (null != CacheAvatarAgent)
                {
                    AvatarPart part = CacheAvatarAgent.GetPart(AvatarPartEnum.Mount);

                    if (null != part && null == m_mountAnimator)
                    {
                        m_mountAnimator = part.GetComponent<Animator>();
                    }
                }
                return m_mountAnimator;
            }
        }

        /// <summary>
        ///  进入屏幕
        /// </summary>
        public ScreenBoundAgent CacheScrBoundAgent
        {
            // Only looks the component up and never adds it, so this can be null.
            get
            {
                if (null == m_scrBondAgent)
                {
                    m_scrBondAgent = gameObject.GetComponent<ScreenBoundAgent>();
                }
                return m_scrBondAgent;
            }

        }

        /// <summary>
        /// 碰撞
        /// </summary>
        public EntityTriggerAgent CacheTriggerAnent
        {
            // The subscription happens once, when the agent is first cached. Clear removes it, so
            // a later read subscribes again.
            get
            {
                if (null == m_triggerAnent)
                {
                    m_triggerAnent = GetComponent<EntityTriggerAgent>();
                    if (null == m_triggerAnent)
                    {
                        m_triggerAnent = gameObject.AddComponent<EntityTriggerAgent>();
                    }
                    m_triggerAnent.owner = gameObject;
                    m_triggerAnent.GetTriggerEnter += OnColliderEnter;
                }
                return m_triggerAnent;
            }
        }

        /// <summary>
        /// Unity's bool conversion also treats a destroyed agent as absent.
        /// </summary>
        private void OnColliderEnter(Collider other)
        {
            if (m_skipAgent)
                m_skipAgent.OnColliderEnter(other);
        }


        /// <summary>
        /// Adds a new SoundAgent on first use without looking for one already on the GameObject.
        /// </summary>
        public SoundAgent SoundClip
        {
            get
            {
                if (soundAgent == null)
                {
                    soundAgent = this.gameObject.AddComponent<SoundAgent>();
                }
                return soundAgent;
            }
        }

        /// <summary>
        /// 通用受击效果
        /// </summary>
        int coroutineHit = 0;
        /// <summary>
        /// Values CanelReflective writes back into the rim color and rim power.
        /// </summary>
        Color oColor;
        float oRinPower;
        SkinnedMeshRenderer render;
        //反光是否已经执行
        bool breflective = false;
        /// <summary>
        /// Reads the m_avatarAgent field rather than the property, so nothing happens before the
        /// avatar agent has been cached. A pending restore is cancelled and run at once, then white
        /// is applied and a restore is scheduled 0.3 seconds later. Any exception is swallowed.
        /// </summary>
        public void PlayHitEf()
        {
            if (m_avatarAgent == null) return;
            if (breflective)
            {
                return;
            }
          
            try
            {
                if (coroutineHit != 0)
                {
                    FightDelayCall.Delete(coroutineHit);
                    coroutineHit = 0;
                    CanelReflective();
                }



                DoReflective(Color.white);
                coroutineHit = FightDelayCall.DelayCall(() =>
                {
                    CanelReflective();
                }
                , 0.3f, 1);
                


            }
            catch
            {

            }
           
        }
        //colorID对应的颜色类型
        public void OnReflective(int colorT,float RinPower=2)
        {

            breflective = true;
            Color color = Color.white;
            if (colorT == 1)
            {
                color = Color.red;
            }
            else if (colorT == 2)
            {
                color = Color.green;
            }
            else if (colorT == 3)
            {
                color = Color.yellow;
            }

            if (coroutineHit != 0)
            {
                FightDelayCall.Delete(coroutineHit);
                coroutineHit = 0;

            }

            DoReflective(color, RinPower);
          
        }
        /// <summary>
        /// Finds the first child of the body with a SkinnedMeshRenderer and caches it until Clear.
        /// The check on sharedMaterial comes first, because reading render.material gives this
        /// renderer its own material instance. The body must be active and enabled for any change
        /// to happen.
        /// </summary>
        private void DoReflective(Color colora,float RinPower=2)
        {
            // 身体和腿可以共存一种材质
            AvatarPart body = m_avatarAgent.GetPart(AvatarPartEnum.Body);
            if (body != null && body.isActiveAndEnabled)
            {
                if (render == null)
                {
                    for (int i = 0; i < body.CacheTransform.childCount; i++)
                    {
                        render = body.CacheTransform.GetChild(i).GetComponent<SkinnedMeshRenderer>();
                        if (null != render)
                            break;
                    }
                }
               
                if (render == null || !render.sharedMaterial.HasProperty("_RimColor"))
                {
                    return;
                }
               
                Material mat = render.material;
                if (mat && mat.HasProperty("_RimColor"))
                {
                    mat.SetColor("_RimColor", colora);
                    mat.SetFloat("_RimPower", RinPower);
                }
            }

        }

        /// <summary>
        /// Exceptions from restoring the material are swallowed.
        /// </summary>
        public void CanelReflective()
        {
            breflective = false;
            try
            {
                DoReflective(oColor, oRinPower);
            }
            catch
            {
            }
            
        }
    }
}

/// <summary>
/// Test helper that feeds its inspector slider into EntityHead.SetValue only when the slider
/// changes. lastValue starts equal to value, so nothing is sent until the slider moves.
/// </summary>
public class HeadTest : MonoBehaviour {

    public QuadeNo.Scene.EntityHead m_head;
    [Range(0, 1)]
    public float value = 1;
    float lastValue = 1;

    void Start()
    {
        m_head = GetComponent<QuadeNo.Scene.EntityHead>();
    }

    void Update()
    {
        if (lastValue == value)
            return;

        lastValue = value;
        m_head.SetValue(value);
    }

}
