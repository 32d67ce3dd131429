/*
 * Runs jump-pad crossings for an entity. GameEntity passes trigger contacts into OnColliderEnter.
 * For a collider that carries SkipTriggerScript, the link's end transform becomes the jump target,
 * and StartJump picks the forward or back jump id. It then locks movement, disables the
 * NavMeshAgent, turns the transform and hands the id to the LaunghJump callback. StopJump must be
 * called after the jump to unlock movement and re-enable the agent. lastEndTrriger persists
 * between jumps, so arriving at the trigger that starts where the last jump ended does not start a
 * new jump.
 */
using UnityEngine;
using UnityEngine.AI;
using QuadeNo;
using System;
using QuadeNo.Scene;
using QuadeNo.Managers;
using LuaInterface;

public class EntitySkipAnget : MonoBehaviour
{
    public delegate void LaunghJumpFun(string ids);

    Transform m_transfrom; 

    NavMeshAgent agent;

    [HideInInspector]
    public Vector3 endPos;

    bool m_isJumpping;

    public EntityMoveAgent moveAgent;

    //跳台的实现
    public LaunghJumpFun LaunghJump;

    //存储的只用来在跳台的上下方向不同影响静寂方向
    Transform lastEndTrriger;

    // 跳台的判断
    int navArea = -1;

    private void Start()
    {
        m_transfrom = gameObject.GetComponent<Transform>();
    }

     

    // 判断在哪个区域
    private string GetNavNamePos(Vector3 pos)
    {
        int layermask = 1 << LayerMask.NameToLayer("Floor");
        RaycastHit hit;
        if (Physics.Raycast(new Vector3(pos.x, pos.y + 5, pos.z), Vector3.down, out hit, 100, layermask))
        {
            return hit.collider.name;
        }
        return "None";
    }

    // 进入trigger 跳台 
    public void OnColliderEnter(Collider other)
    {
        // No jump starts while the move agent has bolSetPosition set.
        if (moveAgent.bolSetPosition) return;

        SkipTriggerScript tri = other.gameObject.GetComponent<SkipTriggerScript>();
        if (tri == null) return;
        // If the previous jump's end is this link's start, no jump starts here. The link's end is
        // still recorded for the next contact.
        if (lastEndTrriger == tri.offLink.startTransform)
        {
            lastEndTrriger = tri.offLink.endTransform;
            return;
        }
        lastEndTrriger = tri.offLink.endTransform;
        endPos = lastEndTrriger.position;
        Vector3 startPos = tri.offLink.startTransform.position;

        // A move target within 2 units of the link start is cleared to Vector3.zero, which
        // NeedResume reads as nothing to resume after landing.
        float dis = Vector3.Distance(moveAgent.targetPos, startPos);
        if (dis < 2)
        {
               
            moveAgent.targetPos = Vector3.zero;
        }
        StartJump(tri.jumpIdForward, tri.jumpIdBack); 
    }

    private void StartJump(string jumpIdForward, string jumpIdBack)
    {
        // Re-entry guard: further contacts are ignored until StopJump clears the flag.
        if (m_isJumpping) return;
        string skillStr = string.Empty;
         
        // Both vectors are flattened and normalized as directions from the world origin, not from
        // the entity to the end. Example: end (10,0,0) and current position (0,0,10) are 90
        // degrees apart, so the jump is forward. A current position of (-10,0,0) gives 180
        // degrees, so it is a back jump.
        Vector3 v3EndPos = endPos;
        v3EndPos.y = 0;
        v3EndPos.Normalize();
        Vector3 v3NowPos = m_transfrom.position;
        v3NowPos.y = 0;
        v3NowPos.Normalize();
        int fly = 0;
        if (Vector3.Angle(v3EndPos, v3NowPos) < 120)
        {
            skillStr =  jumpIdForward;
            fly = 1;
        }
        else
        {
            skillStr = jumpIdBack;
            fly = 2;
        }
        m_isJumpping = true;
        moveAgent.LockMove = true;
         
        // Rotation and movement are finished before the NavMeshAgent is turned off, so the agent
        // has nothing pending when it is re-enabled.
        moveAgent.RotateFinish();

        moveAgent.MoveFinish(true);

        //关闭就位函数
        moveAgent.CacheNavMeshAgent.enabled = false;

        // Only the end point's height is replaced with our own, so LookAt turns about the vertical
        // axis without tilting. A back jump faces away from the end point.
        Vector3 tempEndPos = endPos;
        tempEndPos.y = m_transfrom.position.y;
        if (fly == 1)
            m_transfrom.LookAt(tempEndPos);
        else if (fly == 2)
            m_transfrom.LookAt(2 * m_transfrom.position - tempEndPos);

        // The callback receives whichever jump id the angle test chose.
        if (LaunghJump != null)
        {
            LaunghJump(skillStr);
        }
    }

    /// <summary>
    /// True while a move target survived the jump, meaning the target was not within 2 units of the
    /// link start.
    /// </summary>
    public bool NeedResume()
    {
      return  moveAgent.targetPos != Vector3.zero;
    }
 
    public void StopJump ()
    {
        if (m_isJumpping)
        {
            m_isJumpping = false;
            // moveAgent may already be null here after Clean.
            if (moveAgent != null)
            {
                moveAgent.LockMove = false;
                moveAgent.CacheNavMeshAgent.enabled = true;
            }
        }
        // The recorded end is forgotten once the entity is more than 2 units from it, so that gate
        // can trigger a jump again later.
        if (lastEndTrriger != null)
        {
            float dis = Vector3.Distance(lastEndTrriger.position, m_transfrom.position);
            if (dis > 2)
            {
                lastEndTrriger = null;
            }
        }
    }
    public void Clean()
    {
        lastEndTrriger = null;
        moveAgent = null;
        LaunghJump = null;
         
    }
}
