/*
 * Static helpers for Lua scripts. Scene names arrive as Lua tables and are turned into string
 * lists for the scene manager, which loads them, reports which files still need downloading, or
 * hands that set to the update manager. Lua callbacks are hooked onto scene-load progress and
 * completion. The physics helpers cast rays or spheres against named layers and return 0 or
 * Vector3.zero on a miss. The NavMesh queries all use the area mask built by GetNavArea, and
 * PostionInCamera reads the main camera stored on the scene manager.
 */
using QuadeNo.Managers;
using LuaInterface;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.AI;
using System;

namespace QuadeNo
{
    /// <summary>
    /// 场景工具类
    /// </summary>
    public class SceneUtil
    {
        public SceneUtil()
        {
        }

        public static void OnProgress(LuaFunction fun)
        {

            // Assigning replaces any earlier progress handler, so only the latest Lua function
            // gets called, and each progress value v is passed to it through the Lua manager.
            Manager<SceneManager>.Instance.OnProgress = delegate (float v)
            {
                Manager<LuaManager>.Instance.CallFunction(fun, v);
            };
        }

        public static void OnComplete(LuaFunction fun)
        {

            // As with OnProgress, assignment keeps a single completion handler and calls the Lua
            // function with no arguments.
            Manager<SceneManager>.Instance.OnComplete = delegate ()
            {
                Manager<LuaManager>.Instance.CallFunction(fun);
            };

        }

        public static void LoadScene(LuaTable tab)
        {
            // Each table element is turned into a string with ToString in array order, so numeric
            // entries become their text form before the list reaches the scene manager.
            object[] obj = tab.ToArray();
            List<string> list = new List<string>();
            for (int i = 0; i < obj.Length; i++)
            {
                list.Add(obj[i].ToString());
            }

            Manager<SceneManager>.Instance.LoadScene(list);
        }

        public static bool isNeedDownLoad(LuaTable tab)
        {
            object[] obj = tab.ToArray();
            List<string> list = new List<string>();
            for (int i = 0; i < obj.Length; i++)
            {
                list.Add(obj[i].ToString());
            }

            // getNeedDownLoadFiles fills versionDic, and any entry at all means at least one file
            // still needs downloading.
            Dictionary<string, FileVersion> versionDic = new Dictionary<string, FileVersion>();
            Manager<SceneManager>.Instance.getNeedDownLoadFiles(list, versionDic);

            if (versionDic.Count > 0)
            {
                return true;
            }

            return false;
        }
        public static void TurnSceneHighLevel(LuaTable tab)
        {
            object[] obj = tab.ToArray();
            List<string> list = new List<string>();
            for (int i = 0; i < obj.Length; i++)
            {
                list.Add(obj[i].ToString());
            }

            Dictionary<string, FileVersion> versionDic = new Dictionary<string, FileVersion>();
            Manager<SceneManager>.Instance.getNeedDownLoadFiles(list, versionDic);

            // The computed file set is handed on even when empty, together with
            // DownLoadLevel.Guilde.
            Manager<UpdateManager>.Instance.turnToLevel(versionDic, DownLoadLevel.Guilde);
        }

        public static void UnLoadScene(string name)
        {
            // The scene's assets are unloaded first, then the resource manager's Unload runs.
            Manager<SceneManager>.Instance.UnLoadSceneAssets(name);
            Manager<ResourceManager>.Instance.Unload();
        }

        public static void SetMainCamera(Camera cam)
        {
            Manager<SceneManager>.Instance.MainCamera = cam;
        }

        public static Camera GetMainCamera()
        {
            return Manager<SceneManager>.Instance.MainCamera;
        }

        /// <summary>
        /// 横版键盘控制移动
        /// </summary>
        public static Vector3 VSKeyBoardMove(float h, float v)
        {
            Vector2 v2 = new Vector2(h, v);

            // Input is clamped only when it is longer than 1. For example, (1,1) has sqrMagnitude
            // 2 and becomes about (0.707,0.707), while (0.5,0) keeps its partial magnitude.
            if (v2.sqrMagnitude > 1)
            {
                v2.Normalize();
            }
            // This uses Camera.main rather than the stored MainCamera. A pitched camera's forward
            // has a y part, so the result can point up or down.
            Vector3 dir = v2.x * Camera.main.transform.right + v2.y * Camera.main.transform.forward;
            return dir;
        }

        /// <summary>
        /// 碰撞墙测试
        /// </summary>
        public static Vector3 CrashWallTest(float beginX, float beginY, float beginZ, float dirX, float dirY, float dirZ, float maxDistance = 1.0f)
        {
            Vector3 begin = new Vector3(beginX, beginY, beginZ);
            Vector3 dir = new Vector3(dirX, dirY, dirZ);

            // Shift binds tighter than |, so the Wall and Floor bits are each shifted first and
            // then combined into one mask.
            int layerMask = 1 << LayerMask.NameToLayer("Wall") | 1 << LayerMask.NameToLayer("Floor");
            RaycastHit hit;
            if (Physics.Raycast(begin, dir, out hit, maxDistance, layerMask))
            {
                return hit.point;
            }

            // Vector3.zero signals that nothing on Wall or Floor was hit within maxDistance.
            return Vector3.zero;
        }

        public static float GetFloorHeight(float x, float y, float z)
        {
            int layerMask = 1 << LayerMask.NameToLayer("Floor");
            RaycastHit hit;

            // Casts straight down at most 100 units from the given point and returns 0 when no
            // Floor collider is below.
            if (Physics.Raycast(new Vector3(x, y, z), Vector3.down, out hit, 100f, layerMask))
            {
                return hit.point.y;
            }
            return 0;
        }

        public static float GetFloorHeight2(float x, float y, float z)
        {
            int layerMask = 1 << LayerMask.NameToLayer("Floor");
            Ray ray = new Ray(new Vector3(x, y, z), Vector3.down);
            RaycastHit hit;


            // A sphere of radius 1 swept 50 units down also catches edges the thin ray would miss,
            // and hit.point is the contact spot, which may lie off the centre line.
            if (Physics.SphereCast(ray, 1, out hit, 50f, layerMask))
            {
                return hit.point.y;
            }
            return 0;
        }

        public static float GetPointHeight2(float x, float z, int maxY, string layerName)
        {
            int layerMask = 1 << LayerMask.NameToLayer(layerName);
            // The cast starts at height maxY and travels maxY units, so it reaches about y=0. For
            // example, maxY 50 covers 50 down to 0.
            Ray ray = new Ray(new Vector3(x, maxY, z), Vector3.down);
            RaycastHit hit;

            if (Physics.SphereCast(ray, 2, out hit, maxY, layerMask))
            {
                return hit.point.y;
            }
            return 0;
        }



        public static float GetPointHeight(float x, float z, int maxY, string layerName)
        {
            int layerMask = 1 << LayerMask.NameToLayer(layerName);
            RaycastHit hit;

            // This is the thin-ray form of GetPointHeight2, with the same start at maxY and the
            // same range.
            if (Physics.Raycast(new Vector3(x, maxY, z), Vector3.down, out hit, maxY, layerMask))
            {
                return hit.point.y;
            }
            return 0;
        }
        public static NavMeshPath NavMeshPosCheck(Vector3 sourcePosition, Vector3 targetPosition)
        {
            NavMeshPath _path = new NavMeshPath();
            // The path is limited to the areas in GetNavArea, and a partial path still counts as
            // found here, so only PathInvalid gives null.
            NavMesh.CalculatePath(sourcePosition, targetPosition, SceneUtil.GetNavArea(), _path);
            if (_path.status != NavMeshPathStatus.PathInvalid)
            {
                return _path;
            }
            return null;
        }

        public static bool NavMeshPosCheckBool(Vector3 sourcePosition, Vector3 targetPosition)
        {
            NavMeshPath _path = new NavMeshPath();
            NavMesh.CalculatePath(sourcePosition, targetPosition, SceneUtil.GetNavArea(), _path);
            // Only a path that reaches the target returns true; partial and invalid paths return
            // false.
            if (_path.status == NavMeshPathStatus.PathComplete)
            {
                return true;
            }
            return false;
        }

        public static float NavMeshPosCheckDis(Vector3 sourcePosition, Vector3 targetPosition)
        {
            NavMeshPath _path = new NavMeshPath();
            NavMesh.CalculatePath(sourcePosition, targetPosition, SceneUtil.GetNavArea(), _path);
            // Returns 0 for a complete path, the gap to the target for a partial one, and -1 for
            // an invalid one. For example, a last corner at (3,0,0) and a target at (7,0,0) give
            // 4.
            if (_path.status == NavMeshPathStatus.PathComplete)
            {
                return 0;
            }
            else if (_path.status == NavMeshPathStatus.PathPartial)
            {
                //寻路失败 最近的地方 
                Vector3 nearPos = _path.corners[_path.corners.Length - 1];
                float dis = Vector3.Distance(targetPosition, nearPos);
                return dis;
            }
            return -1;
        }

        public static Vector3 NavMeshSamplePosition(float x, float y, float z, float maxDistance, int areaMask = NavMesh.AllAreas)
        {
            NavMeshHit hit;
            Vector3 tsp = new Vector3(x, y, z);
            if (NavMesh.SamplePosition(tsp, out hit, maxDistance, areaMask))
            {
                return hit.position;
            }
            // When no NavMesh point lies within maxDistance, the input point is returned
            // unchanged.
            return tsp;
        }

        public static NavMeshHit NavMeshRaycast(float sx, float sy, float sz, float ex, float ey, float ez, int areaMask = NavMesh.AllAreas)
        {
            Vector3 from = new Vector3(sx, sy, sz);
            Vector3 target = new Vector3(ex, ey, ez);
            NavMeshHit hit;
            // The returned NavMeshHit tells callers whether the ray stopped before the target (its
            // hit field) and where (its position).
            bool blocked = NavMesh.Raycast(from, target, out hit, areaMask);
            return hit;
        }

        public static bool PostionInCamera(Vector3 pos, Camera camera = null)
        {
            // The camera falls back from the argument to the stored MainCamera and then to
            // Camera.main, and with none of these the position counts as not visible.
            if (null == camera)
            {
                camera = (null != Manager<SceneManager>.Instance.MainCamera)
                    ? Manager<SceneManager>.Instance.MainCamera
                    : Camera.main;
            }
            if (null == camera)
            {
                return false;
            }
            var vec = camera.WorldToViewportPoint(pos);
            // Viewport x and y must lie strictly between 0 and 1. z > 0 means in front of a
            // perspective camera, and orthographic cameras skip this depth check. For example,
            // (0.5,0.5,-3) on a perspective camera is behind it, so the result is false.
            return (camera.orthographic || vec.z > 0) && ((vec.x > 0 && vec.x < 1) && (vec.y > 0 && vec.y < 1));
        }

        public static int GetNavArea()
        {
            // Each of the four named areas contributes its own bit to one combined NavMesh area
            // mask.
            int areaMask = 1 << NavMesh.GetAreaFromName(CENaveshArea.water)
                              | 1 << NavMesh.GetAreaFromName(CENaveshArea.Jump)
                              | 1 << NavMesh.GetAreaFromName(CENaveshArea.Roof)
                              | 1 << NavMesh.GetAreaFromName(CENaveshArea.Walkable);
            return areaMask;
        }

        public static int GetPointNavArea(Vector3 pos)
        {
            NavMeshHit hit;
            int maskarea = GetNavArea();
            if (NavMesh.SamplePosition(pos, out hit, 5f, maskarea))
            {
                // The area mask of the nearest NavMesh point within 5 units among the allowed
                // areas; -1 when there is none.
                return hit.mask;
            }
            return -1;
        }

        public static string GetNavAreaNameBymask(int mask)
        {
            // Only a mask equal to a single area's bit matches, so combined masks and -1 fall
            // through to "none".
            if (mask == (1 << NavMesh.GetAreaFromName(CENaveshArea.Jump)))
            {
                return CENaveshArea.Jump;
            }

            if (mask == (1 << NavMesh.GetAreaFromName(CENaveshArea.water)))
            {
                return CENaveshArea.water;
            }
            if (mask == (1 << NavMesh.GetAreaFromName(CENaveshArea.Walkable)))
            {
                return CENaveshArea.Walkable;
            }
            if (mask == (1 << NavMesh.GetAreaFromName(CENaveshArea.Roof)))
            {
                return CENaveshArea.Roof;
            }
            return "none";
        }

        public static string GetPointNavAreaName(Vector3 pos)
        {
            int mask = GetPointNavArea(pos);
            return GetNavAreaNameBymask(mask);
        }
    }
}
