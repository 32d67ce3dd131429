/*
 * Moves one scene entity each frame under one of several modes: joystick direction, lerped sync
 * points, fixed path points, server sync points for the player or for other entities, and navmesh
 * pathfinding. Entry methods fill the shared point queue m_syncList, set the mode and call
 * StartMove. Player sync also fills the parallel direction queue m_synDirList. Update then runs
 * the matching per-mode step, which consumes the front of the queue and in most modes calls
 * MoveFinish once the queue is empty. Turning runs separately: FaceToTarget and FaceToDir store a
 * flat facing vector, and UpdateRotate eases the transform toward it. Lua callbacks fire on start,
 * every third moving frame in most modes, and on finish.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine.AI;
using FX3D;
namespace QuadeNo.Scene
{
    /// <summary>
    /// Holds all movement state for one entity; the NavMeshAgent it uses is only set up by
    /// CreatNavMeshAgent.
    /// </summary>
    public class EntityMoveAgent : FXBehaviour
    {
        //不允许此物体移动
        [SerializeField]
        private bool m_lockMove;

        /// <summary>
        /// When true, Update returns at once, so rotation, speed easing and the per-mode steps all
        /// pause; IsFtStoping also reports a locked entity with queued points as stopped.
        /// </summary>
        public bool LockMove{get{return m_lockMove;}set{m_lockMove = value;}}

        //移动速度
        public float m_moveSpeed = 7f;
        /// <summary>
        /// Target speed written through MoveSpeed; Update eases m_moveSpeed toward it. It starts at
        /// 0 while m_moveSpeed starts at 7, so until MoveSpeed is assigned the speed eases
        /// downward.
        /// </summary>
        private float targetmSpeed;
        //转身速度
        private float m_rotaSpeed = 10f;

        /// <summary>
        /// Gates UpdateRotate in Update; while false, FaceToTarget still records a facing but the
        /// transform is not turned.
        /// </summary>
        private bool m_updateRotation = true;

        //移动模式
        private MoveMode m_mode = MoveMode.NONE;

        //是否启用转身
        private bool m_isTurning;

        //是否处于移动状态
        private bool m_isMoveing;

        /// <summary>
        /// Flat direction (y zeroed) that UpdateRotate turns toward and RotateFinish snaps to.
        /// </summary>
        private Vector3  m_faceTarget = Vector3.zero;
        /// <summary>
        /// World-space joystick direction from ConverstDirection; a zero value makes the keyboard
        /// step finish the move.
        /// </summary>
        private Vector3 m_moveDirction = Vector3.zero;

        /// <summary>
        /// Scratch vector filled by the float overload of NavMoveOffset before it forwards.
        /// </summary>
        private Vector3 m_navOffset = Vector3.zero;
        //是否更新转身
        public bool UpdateRotation { get { return m_updateRotation; } set { m_updateRotation = value; } }

        //移动队列
        private List<Vector3> m_syncList = new List<Vector3>();
        //路径队列
        private List<Vector3> m_synDirList = new List<Vector3>();

        //目标位置
        private Vector3 mtargetPos;
        /// <summary>
        /// Last destination, which Resume uses to re-issue a move. Vector3.zero means no
        /// destination, so joystick and offset moves reset it to make Resume do nothing.
        /// </summary>
        public Vector3 targetPos { get { return mtargetPos; } set { mtargetPos = value;  } }

        //lua回调开始移动函数
        public LuaFunction OnBeginMove;
        //lua回调移动完成函数
        public LuaFunction OnEndMove;
        //lua回调移动过程函数
        public LuaFunction OnUpdateMove;

        //最终切换目标方向
        private Vector3 lastDir = Vector3.zero;

        /// <summary>
        /// Per-frame scratch for UpdateSyncPoint, holding target and current positions with y
        /// forced to 0 so distances are horizontal.
        /// </summary>
        private Vector3 tarpos = Vector3.zero;
        private Vector3 curpos = Vector3.zero;
        private Vector3 tarDir = Vector3.zero;

        /// <summary>
        /// Position written by the previous sync-point step, used to measure how far the next step
        /// would climb.
        /// </summary>
        private Vector3 LastPos = Vector3.zero;

        /// <summary>
        /// Scratch vectors filled by the float-component entry points before they call their
        /// Vector3 overloads.
        /// </summary>
        private Vector3 m_syncPointPos = Vector3.zero;
        private Vector3 m_syncPointDir = Vector3.zero;
        private Vector3 m_fightNavPos = Vector3.zero;
        private Vector3 m_navFindPos = Vector3.zero;
        
        #region UPDATE
        /// <summary>
        /// The order of steps matters. The lock check comes first, then rotation, then speed easing
        /// so this frame's step uses the eased speed, and then the mode step.
        /// </summary>
        protected void Update()
        {
            if (LockMove)
            {
                return;
            }

            if (m_updateRotation)
            {
                UpdateRotate();
            }

            if (m_moveSpeed != targetmSpeed)
            {
                // Lerp with t = unscaledDeltaTime closes that fraction of the gap each frame:
                // easing 7 toward 10 at dt 0.1 gives 7.3. The agent speed is kept equal so
                // agent.Move and agent paths use the same value.
                m_moveSpeed = Mathf.Lerp(m_moveSpeed, targetmSpeed, Time.unscaledDeltaTime);
                if (m_navAgent != null)
                {
                    m_navAgent.speed = m_moveSpeed;
                }
            }

            if (m_isMoveing)
            {
                // A zero or negative speed stops the move and clears the queues, but UpdateMove
                // still runs this frame; with empty queues most steps just finish.
                if (m_moveSpeed <= 0f)
                {
                    Stop();
                }

                // Cleared on every moving frame, so it reads true only between a SetPostion call
                // and the next moving frame.
                bolSetPosition = false;

                UpdateMove();
            }
        }
        /// <summary>
        /// Throttles OnUpdateMove to frames whose frameCount is divisible by 3, and only while
        /// still moving, because a step earlier in the same frame may already have finished the
        /// move.
        /// </summary>
        void CallUpdateMove()
        {
            if(Time.frameCount % 3 == 0)
            {
                if (null != OnUpdateMove && m_isMoveing)
                {
                    OnUpdateMove.Call();
                }
            }
        }
        //移动
        protected void UpdateMove()
        {
            // Both pathfinding modes and both player sync modes share UpdateSyncPoint walking the
            // point queue. SYNC_LERP and SYNC_POINT_Other skip the Lua progress callback, and NONE
            // does nothing.
            switch (m_mode)
            {
                case MoveMode.VS_KEYBOARD:
                    UpdateVsKeyBoard();
                    CallUpdateMove();
                    break;
                case MoveMode.FIND_NAV_FIGHT:
                {
                    UpdateSyncPoint();
                    CallUpdateMove();
                    break;
                }
                case MoveMode.SYNC_POINT_PLAYER:
                case MoveMode.SYNC_POINT_PLAYER_Final:
                    {
                        UpdateSyncPoint();
                        CallUpdateMove();
                        break;
                    }
                case MoveMode.FIND_NAV:
                    {
                        UpdateSyncPoint();
                        CallUpdateMove();
                        break;
                    }
                case MoveMode.SYNC_LERP:
                    UpdateSyncLerp();
                    break;
                case MoveMode.SYNC_POINT_Other:
                    UpdateSyncPoint();
                    break;
                case MoveMode.PATH_POINT:
                    UpdatePathPoint();
                    CallUpdateMove();
                    break;
                default:
                    break;
            }
        }
        #endregion

        //恢复移动
        public void Resume()
        {
            // Re-issues a move toward targetPos under the current mode. A zero target means there
            // is nothing to resume. Keyboard and path modes only get the moving flag set again.
            if(targetPos == Vector3.zero)
            {
                return;
            }

            switch (m_mode)
            {
                case MoveMode.FIND_NAV_FIGHT:
                    FightNavMove(targetPos);
                    break;
                case MoveMode.FIND_NAV:
                    NavFindMove(targetPos);
                    break;
                case MoveMode.SYNC_POINT_PLAYER:
                case MoveMode.SYNC_POINT_PLAYER_Final:
                    // Queues are emptied first so that targetPos is the only queued point for the
                    // player sync step.
                    Clear();
                    SyncPointMove(targetPos, lastDir, true, m_mode == MoveMode.SYNC_POINT_PLAYER_Final);
                    break;
                case MoveMode.SYNC_POINT_Other:
                    OtherPointMove(targetPos.x, targetPos.y, targetPos.z);
                    break;
                default:
                    break;
            }
            if(!m_isMoveing)
            {
                // Sets the flag directly without firing OnBeginMove, for modes whose branch above
                // starts no move.
                m_isMoveing = true;
            }
        }

        #region 移动
        //开始移动
        private void StartMove()
        {
            // Resets the count of extrapolated points used by UpdateSyncPoint, so each new move
            // may extrapolate again. OnBeginMove fires only on the change from idle to moving.
            PrePosNum = 0;
            if (!m_isMoveing)
            {
                m_isMoveing = true;

                if (null != OnBeginMove)
                {
                    OnBeginMove.Call();
                }
            }
        }

        //移动结束
        public void MoveFinish(bool callLua = true)
        {
            // Acts only while moving, so OnEndMove fires once per move. Passing callLua false ends
            // the move silently. Queues and facing are left untouched.
            if (m_isMoveing)
            {
                m_isMoveing = false;

                if (callLua)
                {
                    if (null != OnEndMove)
                    {
                        OnEndMove.Call();
                    }
                }
            }
        }

        /// <summary>
        /// Empties both queues, the joystick direction and lastDir, and drops any agent path; the
        /// mode and the moving flag stay as they are.
        /// </summary>
        public void Clear()
        {
            m_moveDirction = Vector3.zero;

            m_syncList.Clear();
            m_synDirList.Clear();
            lastDir = Vector3.zero;

            if (null != m_navAgent && m_navAgent.hasPath)
            {
                m_navAgent.ResetPath();
            }
        }

        //停止角色移动
        public void Stop(bool callLua = true)
        {
            // Ends the move first, with the callback unless suppressed, then clears all queued
            // movement, then snaps rotation straight to the pending facing.
            MoveFinish(callLua);

            Clear();
            RotateFinish();
        }

        //模式切换处理
        private void ModelChange(MoveMode old, MoveMode target)
        {
            // Runs from the Mode setter before the new mode is stored. Leaving FIND_NAV drops the
            // agent path, and leaving SYNC_LERP drops the queued lerp points. Other changes keep
            // the queue, so new points are appended after old ones.
            if (old == MoveMode.FIND_NAV)
            {
               
                if (null != m_navAgent && m_navAgent.hasPath)
                {
                    m_navAgent.ResetPath();
                }
              
            }
            
            if (old == MoveMode.SYNC_LERP && target != MoveMode.SYNC_LERP)
            {
                m_syncList.Clear();
            }
        }

        #endregion

        #region 高度计算
        private float GetTerrainHeight(float x, float z,bool bPlan=true)
        {
            // The ray starts at y=1000 and reaches down 1000 units, so only Floor-layer ground
            // between y 0 and 1000 is found.
            int floor_MASK = 1 << LayerMask.NameToLayer("Floor");
            RaycastHit rayHit;
            if (Physics.Raycast(new Vector3(x, 1000f, z), Vector3.down, out rayHit, 1000f, floor_MASK))
            {
                return rayHit.point.y;
            }
            // Optional fallback: a sphere of radius 2 catches floor near the point when the thin
            // ray slips through a gap.
            if(bPlan)
            {
                Vector3 dpos = new Vector3(x, 1000f, z);
                float radius = 2f;
                if (Physics.SphereCast(dpos, radius, Vector3.down, out rayHit, 1000f, floor_MASK))
                {
                    return rayHit.point.y;
                }
            }

            // 0 means no ground was found; callers treat a zero height as "keep the current y".
            return 0f;
        }
        #endregion

        #region 位置相关
        //获取角色位置
        public Vector3 GetPostion()
        {
            return CacheTransform.position;
        }

        //设置角色位置
        //LUAPOSITION
        public void SetPostion(float x, float y, float z, bool isLocal = false)
        {
            // The agent is disabled around the write so it does not override the direct transform
            // change; re-enabling it places the agent at the new position.
            bolSetPosition = true;
            if (null != m_navAgent)
            {
                m_navAgent.updatePosition = false;
                m_navAgent.enabled = false;
            }

            if (isLocal)
            {
                CacheTransform.localPosition = new Vector3(x, y, z);
            }
            else
            {
                CacheTransform.position = new Vector3(x, y, z);
            }

            if (null !=  m_navAgent)
            {
                m_navAgent.enabled = true;
                m_navAgent.updatePosition = true;
            }
        }

        //设置角色旋转
        public void SetRotation(float x, float y, float z, bool isLocal = false)
        {
            // Angles are Euler degrees. m_faceTarget is not changed, so a turn already in progress
            // keeps rotating toward its old facing.
            if (isLocal)
            {
                CacheTransform.localRotation = Quaternion.Euler(x, y, z);
            }
            else
            {
                CacheTransform.rotation = Quaternion.Euler(x, y, z);
            }
        }
        #endregion

        #region VSKEYBOARD
        /// <summary>
        /// Clamps the stick vector to length 1 only when it is longer, which keeps partial analog
        /// tilt: h=1, v=1 becomes about (0.707, 0.707). x maps to the camera's right, and y maps to
        /// the camera's forward flattened onto the ground.
        /// </summary>
        public Vector3 ConverstDirection(float h, float v)
        {
            Vector2 dir = new Vector2(h, v);
            if (dir.sqrMagnitude > 1f)
            {
                dir.Normalize();
            }

            Vector3 moveDir = dir.x * CacheCameraTransform.right + dir.y * Vector3.Scale(CacheCameraTransform.forward, new Vector3(1, 0, 1)).normalized;
            return moveDir;
        }

        //键盘摇杆移动
        public void VSKeyBoardMove( float h, float v)
        {
            m_moveDirction = ConverstDirection(h, v);
            // Clearing the destination keeps Resume from pulling a joystick-driven entity back to
            // an old target.
            targetPos = Vector3.zero;
            if (m_moveDirction != Vector3.zero)
            {
                Mode = MoveMode.VS_KEYBOARD;
                StartMove();
            }
            else
            {
                MoveFinish();
            }
        }

        //摇杆移动模式
        private void UpdateVsKeyBoard()
        {
            // Needs the agent; without one the keyboard mode does nothing and the entity stays
            // flagged as moving.
            if (null == m_navAgent)
            {
                return;
            }

            if (m_moveDirction == Vector3.zero)
            {
                MoveFinish();
                return;
            }

            // Distance per frame is speed times dt: a unit direction at speed 7 and dt 0.02 moves
            // 0.14 units. agent.Move keeps the step on the navmesh.
            Vector3 offset = m_moveDirction * Time.unscaledDeltaTime * m_moveSpeed;

            if (m_navAgent.isOnNavMesh)
            {
                m_navAgent.Move(offset);
            }
            else
            {
                MoveFinish();
            }

            // Facing is updated even when the agent is off the mesh and the move just finished.
            FaceToTarget(offset + CacheTransform.position);
        }
        #endregion

        #region NAVMESH
        public void NavMoveOffset(float x, float y, float z)
        {
            m_navOffset.x = x;
            m_navOffset.y = y;
            m_navOffset.z = z;

            // Forwards the scratch vector filled above.
            NavMoveOffset(m_navOffset);
        }

        //导航偏移
        public void NavMoveOffset(Vector3 offset)
        {
            // A one-off displacement through the agent; it does not change the mode or the moving
            // state, and it clears targetPos so Resume will not undo it.
            if (null == m_navAgent)
            {
                return;
            }

            if (m_navAgent.isOnNavMesh)
            {
                m_navAgent.Move(offset);
            }
            targetPos = Vector3.zero;
        }
        #endregion

        public List<Vector3> SyncList { get { return m_syncList; } }
        #region POINTMOVE
        /// <summary>
        /// LerpSpeed is the smoothed catch-up speed for player sync. It persists across moves and
        /// is seeded from m_moveSpeed while zero. m_lerpValue is the per-frame blend rate for
        /// SYNC_LERP.
        /// </summary>
        private float TerrainCountTime = 0;
        private float TerrainY = 0;
        private float LerpSpeed = 0;
        private float m_lerpValue;
        #region 同步移动点
        //同步移动点 如果依赖lua同步点实现移动，将是0.3-0.7的延时
        private void UpdateSyncPoint()
        {
            // With an empty queue, SYNC_POINT_PLAYER predicts a point 0.2 s ahead along lastDir
            // (speed 7 gives 1.4 units) and queues it if a navmesh raycast at the current height
            // is clear. This happens at most three times per StartMove. When blocked or over that
            // count it returns without finishing, so the entity stays flagged as moving in place.
            // Every other mode, including the Final variant, stops turning and finishes.
            if (m_syncList.Count == 0 )
            {
                if (Mode == MoveMode.SYNC_POINT_PLAYER )
                {
                    PrePosNum ++;
                    lastDir.y = 0;
                    Vector3 curpos2 =  CacheTransform.position + lastDir * m_moveSpeed * 0.2f;

                    NavMeshHit hit = SceneUtil.NavMeshRaycast(CacheTransform.position.x, CacheTransform.position.y, CacheTransform.position.z, curpos2.x, CacheTransform.position.y, curpos2.z);
                    if (!hit.hit)
                    {
                        if (PrePosNum < 4)
                        {
                            m_syncList.Add(curpos2);
                            m_synDirList.Add(lastDir);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    RotateFinish();

                    MoveFinish();
                  
                    return;
                }
            }

            // Target and current positions are flattened to y=0 so the direction and distance are
            // horizontal.
            tarpos.x = m_syncList[0].x;
            tarpos.y = 0;
            tarpos.z = m_syncList[0].z;

            curpos.x =  CacheTransform.position.x;
            curpos.y = 0;
            curpos.z =  CacheTransform.position.z;

            Vector3 mov_folw = tarpos - curpos;
            mov_folw.Normalize();
            //改变移动每一步方向
            if (m_mode == MoveMode.SYNC_POINT_PLAYER || m_mode == MoveMode.SYNC_POINT_PLAYER_Final)
            {
                // In player modes each queued point has a paired direction at the same index. Once
                // a facing exists, a point lying more than 120 degrees off the server direction is
                // treated as already passed: it is dropped with its direction and nothing moves
                // this frame.
                tarDir.x = m_synDirList[0].x; tarDir.y = 0; tarDir.z = m_synDirList[0].z;
                if (lastDir != Vector3.zero)
                {
                    float angle = Vector3.Angle(tarDir, mov_folw);
                    if (angle > 120f)
                    {
                        m_syncList.RemoveAt(0);
                        if (m_synDirList.Count > 0)
                        {
                            m_synDirList.RemoveAt(0);
                        }
                        return;
                    }
                }
            }
            
            // Player sync catch-up: at 13 or more units away the step jumps straight onto the
            // point. Otherwise a tiered target speed is picked from the distance, and LerpSpeed
            // eases toward it.
            float dis = Vector3.Distance(tarpos, curpos);
            bool DoubleSpeed = false;
            float tarmovSpeed = m_moveSpeed;
            if(Mode == MoveMode.SYNC_POINT_PLAYER||m_mode == MoveMode.SYNC_POINT_PLAYER_Final)
            {
                DoubleSpeed = dis >= 13;
                if (LerpSpeed == 0)
                {
                    LerpSpeed = m_moveSpeed;
                }

                float tar = 0;
                if (dis > 7)
                {
                    tar = m_moveSpeed * 2.5f;
                }
                else if (dis > 6)
                {
                    tar = m_moveSpeed * 2.0f;
                }
                else if (dis > 5)
                {
                    tar = m_moveSpeed * 2.8f;
                }
                else if (dis > 4)
                {
                    tar = m_moveSpeed * 1.6f;
                }
                else if (dis > 3)
                {
                    tar = m_moveSpeed * 1.4f;
                }
                else if (dis > 2)
                {
                    tar = m_moveSpeed * 1.2f;
                }
                else if (dis > 1)
                {
                    tar = m_moveSpeed * 1f;
                }
                else
                {
                    tar= m_moveSpeed;
                }

                var max = System.Math.Max(tar, LerpSpeed);
                var min = System.Math.Min(tar, LerpSpeed);
                var contrast = max / min;
                // The blend rate shrinks as the ratio between the two speeds grows. With speed 7
                // and a point 3.5 units away, the target is 9.8; from LerpSpeed 7 the ratio is
                // 1.4, the rate is about 0.357, and at dt 0.02 LerpSpeed moves to about 7.02.
                var pytime = 0.5f / contrast;
                LerpSpeed = Mathf.Lerp(LerpSpeed, tar, Time.unscaledDeltaTime * pytime);
                tarmovSpeed = LerpSpeed;
            }
            float len = tarmovSpeed * Time.unscaledDeltaTime;
            //移动到下一个点
            Vector3 tarnextpos = curpos + mov_folw * len;
            float nextdis = Vector3.Distance(tarnextpos, curpos);
            // If this frame's step would reach or pass the point, or DoubleSpeed is set, the
            // entity lands exactly on it and the point is dequeued. At speed 7 and dt 0.02 the
            // step is 0.14, so a point 0.1 away is snapped to.
            if (nextdis >= dis|| DoubleSpeed)
            {
                tarnextpos = tarpos;

                //移动到指定点进入旋转
                m_syncList.RemoveAt(0);

                if (m_mode == MoveMode.SYNC_POINT_PLAYER || m_mode == MoveMode.SYNC_POINT_PLAYER_Final)
                {
                    if (m_synDirList.Count > 0)
                    {
                        m_synDirList.RemoveAt(0);
                    }
                }
            }

            //转向
            if (m_mode == MoveMode.FIND_NAV_FIGHT || m_mode == MoveMode.FIND_NAV)
            {
                // Pathfinding modes face the point they walk to. Player modes face the server
                // direction instead and record it in lastDir for extrapolation and the 120-degree
                // check.
                FaceToTarget(tarpos);
            }
            else if(m_mode == MoveMode.VS_KEYBOARD)
            {
                FaceToTarget(tarpos,2f);
            }
            else if (m_mode == MoveMode.SYNC_POINT_PLAYER || m_mode == MoveMode.SYNC_POINT_PLAYER_Final)
            {
                if (tarDir != Vector3.zero)
                {
                    FaceToDir(tarDir);
                    lastDir = tarDir;
                }
            }
            else
            {
                FaceToTarget(tarpos);
            }
            //最后的高度处理
            TerrainY = GetTerrainHeight(tarnextpos.x, tarnextpos.z,false);
            TerrainCountTime = Time.unscaledTime;
            // Height comes from the straight ray only; a result of 0 means no floor was found, and
            // the current y is kept.
            tarnextpos.y = TerrainY == 0f ? CacheTransform.position.y : TerrainY;

            // In player modes, a step that would climb more than 2 units above the previous step
            // keeps the current height instead: LastPos.y 1 with ground at 3.5 gives a difference
            // of 2.5, so y stays. Descents are not limited.
            if (TerrainY > 0f)
            {
                if (CacheTransform.position.y > 0f)
                {
                    if (m_mode == MoveMode.SYNC_POINT_PLAYER || m_mode == MoveMode.SYNC_POINT_PLAYER_Final)
                    {
                        //检测高度差 角色会摆动
                        var FerH = tarnextpos.y - LastPos.y;

                        //高度差大，保持上一次高度
                        if (FerH > 2)
                        {
                            tarnextpos.y = CacheTransform.position.y;
                        }
                    }
                }
            }

            // The position is written straight to the transform rather than through the agent.
            CacheTransform.position = tarnextpos;

            LastPos = tarnextpos;
        }

        public void SyncLerpMove(float x, float y , float z)
        {
            // Forwards to the Vector3 overload.
            SyncLerpMove(new Vector3(x, y, z));
        }

        public void SyncLerpMove(Vector3 pos)
        {
            // Points queued while already in lerp mode are kept; leaving lerp mode through the
            // Mode setter clears the queue.
            Mode = MoveMode.SYNC_LERP;
            // The point is appended; StartMove fires OnBeginMove only if the entity was idle.
            m_syncList.Add(pos);
            StartMove();
        }

        //插值移动
        private void UpdateSyncLerp()
        {
            // Needs the agent; without one nothing moves and the entity stays flagged as moving.
            if (null == m_navAgent)
            {
                return;
            }

            if (m_syncList.Count == 0)
            {
                MoveFinish();
                return;
            }


            // The blend rate is 1.2 times the speed, or 2.5 times when more than two points are
            // backlogged. At speed 7 and dt 0.02 the rate gives t = 0.168, so each frame covers
            // about a sixth of the remaining gap, easing in rather than moving at constant speed.
            m_lerpValue = m_moveSpeed * 1.2f;
            if (m_syncList.Count > 2)
            {
                m_lerpValue = m_moveSpeed * 2.5f;
            }

            Vector3 nextPos = m_syncList[0];
            Vector3 lerpPos = Vector3.Lerp(CacheTransform.position, nextPos, Time.unscaledDeltaTime * m_lerpValue);

            NavMeshHit hit = new NavMeshHit();

            // On the mesh the step goes through agent.Move. If the agent has no path and a navmesh
            // raycast toward the lerp point hits, the point is treated as unreachable and dropped.
            // Off the mesh the transform is set directly at ground height.
            if (null != m_navAgent && m_navAgent.isOnNavMesh)
            {
                m_navAgent.Move(lerpPos - CacheTransform.position);
                if (!m_navAgent.hasPath )
                {
                    if(m_navAgent.Raycast(lerpPos,out hit))
                    {
                        m_syncList.RemoveAt(0);
                        return;
                    }
                }
            }
            else
            {
                lerpPos.y = GetTerrainHeight(lerpPos.x, lerpPos.z);
                CacheTransform.position = lerpPos;
            }
            
            FaceToTarget(nextPos);

            // Arrival is tested horizontally on the computed lerp point. Intermediate points count
            // as reached within 0.5 units; the last point needs 0.05, so the entity passes through
            // a backlog loosely and settles precisely at the end.
            lerpPos.y = 0;
            nextPos.y = 0;
            if (m_syncList.Count > 1 && Vector3.Distance(lerpPos, nextPos) < 0.5f)
            {
                m_syncList.RemoveAt(0);
            }
            else if (Vector3.Distance(lerpPos, nextPos) < 0.05f)
            {
                m_syncList.RemoveAt(0);
            }
        }
        #endregion

        #region 路径点
        public void PathPointMove(Vector3[] pos)
        {
            // Appends to the queue. Earlier entries are kept unless the previous mode was
            // SYNC_LERP, so these points run after anything already queued.
            Mode = MoveMode.PATH_POINT;
            int cout = pos.Length;
            for (int i = 0; i < cout; i++)
            {
                m_syncList.Add(pos[i]);
            }
            StartMove();
        }

        /// <summary>
        /// Single-point variant with the same append behaviour.
        /// </summary>
        public void PathPointMove(Vector3 pos)
        {
            Mode = MoveMode.PATH_POINT;
            m_syncList.Add(pos);
            StartMove();
        }

        public void PathPointMove(float x,float y,float z)
        {
            PathPointMove(new Vector3(x, y, z));
        }

        private void UpdatePathPoint()
        {
            // Walks the queue at constant speed without the agent, clamped horizontally so it
            // never overshoots a point.
            if (m_syncList.Count == 0)
            {
                MoveFinish();
                return;
            }
            Vector3 nextPos = m_syncList[0];

            nextPos.y = 0;

            float distance = m_moveSpeed * Time.unscaledDeltaTime;


            Vector3 curpos = new Vector3(CacheTransform.position.x, 0, CacheTransform.position.z);

            float dis = Vector3.Distance(nextPos, curpos);

            Vector3 dir = nextPos - curpos;
            dir.Normalize();
            Vector3 tarnextpos = curpos + dir * distance;

            float nextdis = Vector3.Distance(tarnextpos, curpos);
            if (nextdis > dis)
            {
                tarnextpos = nextPos;
            }

            FaceToTarget(nextPos);

            // Ground height uses the sphere fallback; with no floor found, y becomes 0.
            tarnextpos.y = GetTerrainHeight(tarnextpos.x, tarnextpos.z);
            CacheTransform.position = tarnextpos;

            tarnextpos.y = 0;

            // The point is dequeued only when the flat position equals it exactly, which the clamp
            // above guarantees on the final step.
            if (tarnextpos == nextPos)
            {
                m_syncList.RemoveAt(0);
            }
        }
        #endregion

        #region SYNC POINT MOVE
        //isPlayer true 需要本地角色计算y坐标 并且需要方向  ||skip
        public void SyncPointMove(Vector3 pos, Vector3 dir,bool isPlayer =false,bool isFinal = false)
        {
            // The flag is cleared first so StartMove fires OnBeginMove for every sync point. The
            // mode is written directly, skipping ModelChange, so an earlier agent path or lerp
            // queue is not cleared here. Player points are paired with a direction, and targetPos
            // is kept for Resume.
            m_isMoveing = false;
            if (!isPlayer)
            {
                m_mode = MoveMode.SYNC_POINT_Other;
            }
            else
            {
                if (isFinal)
                {
                    m_mode = MoveMode.SYNC_POINT_PLAYER_Final;
                }
                else
                {
                    m_mode = MoveMode.SYNC_POINT_PLAYER;
                }
                m_synDirList.Add(dir);
            }
            m_syncList.Add(pos);

            targetPos = pos;

            StartMove();
        }

        public void SyncPlayerPointMove(float x,float y,float z,float dx,float dy,float dz)
        {
            
            // Only the latest server point and direction are kept, replacing any extrapolated or
            // stale points.
            Clear();
            m_syncPointPos.x = x;m_syncPointPos.y = y;m_syncPointPos.z = z;
            m_syncPointDir.x = dx; m_syncPointDir.y = dy; m_syncPointDir.z = dz;
            SyncPointMove(m_syncPointPos, m_syncPointDir, true);
        }

        public void SyncPlayerPointMoveFainel(float x, float y, float z, float dx, float dy, float dz)
        {
            // Same as above but marks the point as final, which turns off extrapolation when the
            // queue runs dry.
            Clear();
            m_syncPointPos.x = x; m_syncPointPos.y = y; m_syncPointPos.z = z;
            m_syncPointDir.x = dx; m_syncPointDir.y = dy; m_syncPointDir.z = dz;
            SyncPointMove(m_syncPointPos, m_syncPointDir, true, true);
        }


        public void OtherPointMove(float x, float y, float z)
        {
            // No clearing: points for other entities accumulate and carry no direction.
            m_syncPointPos.x = x; m_syncPointPos.y = y; m_syncPointPos.z = z;
            SyncPointMove(m_syncPointPos, Vector3.zero);
        }

        /// <summary>
        /// Returns true when nothing is queued. With points queued, it returns true only when the
        /// entity is idle or locked; two queued points while moving and unlocked give false.
        /// </summary>
        public bool IsFtStoping()
        {
            bool ret = true;
            if (m_syncList.Count == 0)
            {
                ret = true;
            }
            else
            {
                ret = !m_isMoveing || m_lockMove == true;
            }
            return ret;
        }

        #endregion
        #endregion

        #region 寻路 边上
        public bool FightNavMove(float x, float y, float z)
        {
            m_fightNavPos.x = x;
            m_fightNavPos.y = y;
            m_fightNavPos.z = z;
            return FightNavMove(m_fightNavPos);
        }

        /// <summary>
        /// If the path is only partial, a navmesh raycast at the current height shortens the target
        /// to the first blocking hit (x and z only) and the path is recalculated. targetPos is
        /// updated even when the result fails, so Resume retries the shortened target.
        /// </summary>
        public bool FightNavMove(Vector3 tarPos)
        {
            NavMeshPath path = new NavMeshPath();
            CalculatePath(tarPos, ref path);

            if (path.status == NavMeshPathStatus.PathPartial)
            {
                NavMeshHit hit = SceneUtil.NavMeshRaycast(CacheTransform.position.x, CacheTransform.position.y, CacheTransform.position.z, tarPos.x, CacheTransform.position.y, tarPos.z);
                if (hit.hit)
                {
                    tarPos.x = hit.position.x;
                    tarPos.z = hit.position.z;
                }

                CalculatePath(tarPos, ref path);
            }

            targetPos = tarPos;

            m_syncList.Clear();
            m_synDirList.Clear();

            // If the path is still partial or invalid, the queues are left empty and false is
            // returned.
            if (path.status == NavMeshPathStatus.PathComplete)
            {
                Mode = MoveMode.FIND_NAV_FIGHT;
                // The queue becomes a new list, so a list obtained earlier through SyncList or
                // PointPath no longer reflects movement. Corner 0 is the start position and is
                // dropped.
                m_syncList = new List<Vector3>(path.corners);
                if (m_syncList.Count > 0)
                {
                    m_syncList.RemoveAt(0);
                }
                if (m_syncList.Count > 0)
                {
                    StartMove();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the agent when it is on the mesh; otherwise it plans from the transform position
        /// across all areas (mask -1).
        /// </summary>
        private void CalculatePath(Vector3 tarPos,ref NavMeshPath path)
        {
            if (null != m_navAgent && m_navAgent.isOnNavMesh)
            {
                m_navAgent.CalculatePath(tarPos, path);
            }
            else
            {
                NavMesh.CalculatePath(CacheTransform.position, tarPos, -1, path);
            }
        }
        #endregion

        //---------寻路------------
        public void NavFindMove(float x, float y, float z)
        {
            m_navFindPos.x = x;
            m_navFindPos.y = y;
            m_navFindPos.z = z;

            NavFindMove(m_navFindPos);
        }

        /// <summary>
        /// A partial path is retried toward the nearest navmesh point within 50 units of the
        /// target. If the agent is off the mesh, the transform only snaps to the agent's next
        /// position and no move starts.
        /// </summary>
        public void NavFindMove(Vector3 pos)
        {
            if (null == m_navAgent)
            {
                return;
            }
            NavMeshPath tarpath = new NavMeshPath();
            CalculatePath(pos, ref tarpath);

            NavMeshHit hit;
            if (m_navAgent.isOnNavMesh)
            {
                m_navAgent.CalculatePath(pos, tarpath);
                if (tarpath.status == NavMeshPathStatus.PathPartial)
                {
                    if (NavMesh.SamplePosition(pos, out hit, 50f, -1))
                    {
                        m_navAgent.CalculatePath(hit.position, tarpath);
                    }
                }

                NavFindMove(tarpath);
            }
            else
            {
                 CacheTransform.position = m_navAgent.nextPosition;
            }
        }

        //使用导航寻找路径移动
        public void NavFindMove(NavMeshPath path)
        {
            if (null == m_navAgent)
            {
                return;
            }
            
            m_syncList.Clear();
            m_synDirList.Clear();

            // Partial and invalid paths are ignored, and the queues stay empty.
            if (path.status == NavMeshPathStatus.PathComplete)
            {
                // The mode is set only for a complete path. A path with a single corner leaves
                // FIND_NAV set but an empty queue, so no move starts.
                Mode = MoveMode.FIND_NAV;
                Vector3[] corners = path.corners;

                //强制矫正，如果导航处于边界 则偏移
                for (int i = 1; i < corners.Length - 2; i++)
                {
                    NavMeshHit hit;
                    bool isSearch = NavMesh.FindClosestEdge(corners[i], out hit, -1);
                    if (isSearch && hit.distance < 1f)
                    {
                        corners[i] = hit.position + hit.normal * 1f;
                    }
                }


                // The true end corner becomes the destination kept for Resume.
                targetPos = corners[corners.Length - 1];
                m_syncList = new List<Vector3>(corners);

                if (m_syncList.Count > 0)
                {
                    m_syncList.RemoveAt(0);
                }

                if (m_syncList.Count > 0)
                {
                    StartMove();
                }
            }
        }

        /// <summary>
        /// Faces the agent's steering target and ends the move once 0.1 units or less remain,
        /// resetting the path. Off the mesh it snaps to the agent's next position and ends.
        /// </summary>
        private void CheckNavFindEnd()
        {
            if (null == m_navAgent)
            {
                return;
            }

            FaceToTarget(m_navAgent.steeringTarget);

            if (m_navAgent.isOnNavMesh)
            {
                if (m_navAgent.remainingDistance <= 0.1f)
                {
                    m_navAgent.ResetPath();
                    MoveFinish();
                }
            }
            else
            {
                CacheTransform.position = m_navAgent.nextPosition;
                MoveFinish();
            }
        }

        #region 旋转

        /// <summary>
        /// Eases with Quaternion.Lerp at rate dt times m_rotaSpeed (10 at dt 0.02 covers 0.2 of the
        /// gap per frame). When the yaw is within 0.1 degrees or the facing is zero, the turn
        /// finishes.
        /// </summary>
        protected void UpdateRotate()
        {
            if (!m_isTurning)
            {
                return;
            }

            Quaternion tarRota = Quaternion.LookRotation(m_faceTarget);
            if ((m_faceTarget == Vector3.zero) || Mathf.Abs(tarRota.eulerAngles.y - CacheTransform.rotation.eulerAngles.y) < 0.1f)
            {
                RotateFinish();
            }
            else
            {
                CacheTransform.rotation = Quaternion.Lerp(base.transform.rotation, tarRota, Time.unscaledDeltaTime * m_rotaSpeed);
            }
        }

        protected void StartRotate()
        {
            if (!m_isTurning)
            {
                m_isTurning = true;
            }
        }

        
        /// <summary>
        /// Snaps exactly to the facing and clears the turning flag; it does nothing if no turn is
        /// active.
        /// </summary>
        public void RotateFinish()
        {
            if (m_isTurning)
            {
                Quaternion tarRota = Quaternion.LookRotation(m_faceTarget);
                CacheTransform.rotation = tarRota;
                m_isTurning = false;
            }
        }

        #region 计算朝向
       
        /// <summary>
        /// Also sets the rotation speed that UpdateRotate uses. The facing is horizontal only; a
        /// target at the entity's own horizontal spot leaves the facing unchanged, although the
        /// speed is still overwritten.
        /// </summary>
        public void FaceToTarget(Vector3 target ,float speed=10f)
        {
            m_rotaSpeed = speed;
            Vector3 forward = target - CacheTransform.position;
            forward.y = 0;
            forward.Normalize();
            if (forward == Vector3.zero)
            {
                return;
            }

            m_faceTarget = forward;

            StartRotate();
        }


        
        /// <summary>
        /// The direction is flattened but not normalized; LookRotation does not need a unit vector.
        /// A zero or purely vertical direction is ignored.
        /// </summary>
        public void FaceToDir(Vector3 tardir, float speed = 10f)   //tardir 方向已归一化 运算AI 角度大 异常 返回
        {
            m_rotaSpeed = speed;
            tardir.y = 0;
            if (tardir == Vector3.zero)
            {
                return;
            }

            m_faceTarget = tardir;

            StartRotate();
        }
        #endregion
        #endregion

        #region NavMeshAgent
        private NavMeshAgent m_navAgent;

        //为物体创建导航相关组件
        public void CreatNavMeshAgent()
        {
            // Reuses an existing agent or adds one. updateRotation is off so UpdateRotate alone
            // controls facing, and obstacle avoidance is disabled. This must be called before
            // keyboard, lerp and NavFindMove moves do anything.
            if(null == m_navAgent)
            {
                m_navAgent = GetComponent<NavMeshAgent>();
                if(null == m_navAgent)
                {
                    m_navAgent = gameObject.AddComponent<NavMeshAgent>();
                }
                m_navAgent.speed = m_moveSpeed;
                m_navAgent.acceleration = 120;
                m_navAgent.angularSpeed = 500;
                m_navAgent.stoppingDistance = 0.1f;
                m_navAgent.updateRotation = false;
                m_navAgent.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
            }
        }

        public NavMeshAgent CacheNavMeshAgent { get { return m_navAgent; } }

        private Transform m_cameraTransform;

        /// <summary>
        /// Camera.main is fetched again whenever the cached camera is missing or inactive in the
        /// hierarchy.
        /// </summary>
        public Transform CacheCameraTransform
        {
            get
            {
                if(null == m_cameraTransform || !m_cameraTransform.gameObject.activeInHierarchy)
                {
                    m_cameraTransform = Camera.main.transform;
                }
                return m_cameraTransform;
            }
        }
        #endregion

        //m_faceTarget
        public Vector3 TargetDir { get {return m_faceTarget;  } }

        /// <summary>
        /// The setter passes the old and new modes to ModelChange before storing the new one;
        /// SyncPointMove writes m_mode directly and skips this.
        /// </summary>
        public MoveMode Mode { get { return m_mode; } set { ModelChange(m_mode, value); m_mode = value; } }

        /// <summary>
        /// The mode as an int, for callers that cannot use the enum.
        /// </summary>
        public int moveType {get { return (int)m_mode; }}

        /// <summary>
        /// Asymmetric property: reading returns the current eased speed, writing sets the target.
        /// Setting 10 and reading right away still gives the old value, such as 7.
        /// </summary>
        public float MoveSpeed { get { return m_moveSpeed; } set { targetmSpeed = value; } }


        public bool IsMoveing { get { return m_isMoveing; } }

        /// <summary>
        /// The agent's current path, or null without an agent.
        /// </summary>
        public NavMeshPath NavMeshPath { get { return (null != m_navAgent) ? m_navAgent.path : null; } }

        /// <summary>
        /// The same list as SyncList; it is replaced whenever a nav move builds a new queue.
        /// </summary>
        public List<Vector3> PointPath { get { return m_syncList; } }
        /// <summary>
        /// Counts extrapolated sync points since the last StartMove.
        /// </summary>
        private int PrePosNum = 0;
        /// <summary>
        /// Set by SetPostion and cleared on the next moving frame.
        /// </summary>
        public bool bolSetPosition = false;
    }
}
