// Stand-in for the Unity engine's navigation mesh (UnityEngine.AI). The mesh is the top faces of the
// scene's static, non-trigger colliders (what a bake would take), each with the navigation area its
// object was given (UnityEditor.GameObjectUtility.SetNavMeshArea; Walkable by default). Paths are
// straight lines across it: complete when the line stays on allowed areas, else partial up to where it
// leaves them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class GameObject
    {
        internal int m_NavMeshArea;
    }
}

namespace UnityEditor
{
    /// <summary>The editor's navigation-area setting of an object (read by the stand-in's NavMesh).</summary>
    public static class GameObjectUtility
    {
        public static void SetNavMeshArea(UnityEngine.GameObject go, int areaIndex) { go.m_NavMeshArea = areaIndex; }
        public static int GetNavMeshArea(UnityEngine.GameObject go) { return go.m_NavMeshArea; }
    }
}

namespace UnityEngine.AI
{
    public enum NavMeshPathStatus { PathComplete = 0, PathPartial = 1, PathInvalid = 2 }
    public enum ObstacleAvoidanceType { NoObstacleAvoidance = 0, LowQualityObstacleAvoidance = 1, MedQualityObstacleAvoidance = 2, GoodQualityObstacleAvoidance = 3, HighQualityObstacleAvoidance = 4 }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public int mask { get; set; }
        public bool hit { get; set; }
    }

    public sealed class NavMeshPath
    {
        internal Vector3[] m_Corners = new Vector3[0];
        public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;
        /// <summary>A copy of the corners, as in the engine.</summary>
        public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
        public int GetCornersNonAlloc(Vector3[] results)
        {
            int n = Math.Min(results.Length, m_Corners.Length);
            Array.Copy(m_Corners, results, n);
            return n;
        }
        public void ClearCorners() { m_Corners = new Vector3[0]; status = NavMeshPathStatus.PathInvalid; }
    }

    public static partial class NavMesh
    {
        public delegate void OnNavMeshPreUpdate();
        public const int AllAreas = -1;
        /// <summary>Area names by index: the engine's built-in areas, then the project's own.</summary>
        public static readonly List<string> areaNames = new List<string> { "Walkable", "Not Walkable", "Jump", "Water", "Roof" };
        /// <summary>Height a walk may step up or down between two samples.</summary>
        const float StepHeight = 0.6f;
        const float Step = 0.1f;

        public static int GetAreaFromName(string areaName) { return areaNames.IndexOf(areaName); }

        internal struct Surface { public Rect rect; public float y; public int area; }

        static List<Surface> Surfaces(int areaMask)
        {
            var list = new List<Surface>();
            foreach (var go in Engine.SceneObjects())
            {
                // Only static, active objects whose area is not Not Walkable (index 1) count. The
                // list is rebuilt from the scene's colliders on every query, whereas Unity reads a
                // mesh fixed at bake time, so scene changes show up here at once.
                if (!go.isStatic || !go.activeInHierarchy || go.m_NavMeshArea == 1 || (areaMask & (1 << go.m_NavMeshArea)) == 0) continue;
                foreach (var c in go.GetComponents<Collider>())
                {
                    if (!c.Active || c.isTrigger) continue;
                    var b = c.bounds;
                    // Each collider gives the flat top of its axis-aligned bounds, so slopes and
                    // shaped tops are not followed as they are on a baked mesh.
                    list.Add(new Surface { rect = new Rect(b.min.x, b.min.z, b.size.x, b.size.z), y = b.max.y, area = go.m_NavMeshArea });
                }
            }
            return list;
        }

        /// <summary>The surface under (x, z) nearest in height to y, within maxDy.</summary>
        static bool Under(List<Surface> surfaces, float x, float y, float z, float maxDy, out Surface found)
        {
            found = default(Surface);
            float best = float.MaxValue;
            foreach (var s in surfaces)
            {
                if (x < s.rect.xMin || x > s.rect.xMax || z < s.rect.yMin || z > s.rect.yMax) continue;
                float dy = Mathf.Abs(s.y - y);
                if (dy <= maxDy && dy < best) { best = dy; found = s; }
            }
            return best < float.MaxValue;
        }

        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = default(NavMeshHit);
            float best = float.MaxValue;
            foreach (var s in Surfaces(areaMask))
            {
                var q = new Vector3(Mathf.Clamp(sourcePosition.x, s.rect.xMin, s.rect.xMax), s.y, Mathf.Clamp(sourcePosition.z, s.rect.yMin, s.rect.yMax));
                float d = Vector3.Distance(q, sourcePosition);
                if (d <= maxDistance && d < best)
                {
                    best = d;
                    hit = new NavMeshHit { position = q, normal = Vector3.up, distance = d, mask = 1 << s.area, hit = true };
                }
            }
            return hit.hit;
        }

        /// <summary>Walks the straight line from source to target over the allowed areas; false where it leaves them.</summary>
        internal static bool Walk(Vector3 source, Vector3 target, int areaMask, out Vector3 reached, out Surface last)
        {
            var surfaces = Surfaces(areaMask);
            reached = source;
            if (!Under(surfaces, source.x, source.y, source.z, StepHeight * 2f, out last)) return false;
            reached.y = last.y;
            var flat = new Vector3(target.x - source.x, 0f, target.z - source.z);
            float length = flat.magnitude;
            int steps = Mathf.CeilToInt(length / Step);
            for (int i = 1; i <= steps; i++)
            {
                var p = source + flat * ((float)i / steps);
                Surface s;
                if (!Under(surfaces, p.x, reached.y, p.z, StepHeight, out s)) return false;
                last = s;
                reached = new Vector3(p.x, s.y, p.z);
            }
            return true;
        }

        public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
        {
            Vector3 reached; Surface s;
            path.ClearCorners();
            NavMeshHit start;
            if (!SamplePosition(sourcePosition, out start, StepHeight * 2f, areaMask)) return false;
            bool complete = Walk(start.position, targetPosition, areaMask, out reached, out s);
            // A path here always has exactly these two corners, whereas Unity's paths turn corners
            // around obstacles.
            path.m_Corners = new[] { start.position, reached };
            path.status = complete ? NavMeshPathStatus.PathComplete : NavMeshPathStatus.PathPartial;
            return true;
        }

        /// <summary>True when the line from source to target leaves the allowed areas; hit is where it does.</summary>
        public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
        {
            Vector3 reached; Surface s;
            bool clear = Walk(sourcePosition, targetPosition, areaMask, out reached, out s);
            var dir = new Vector3(targetPosition.x - sourcePosition.x, 0f, targetPosition.z - sourcePosition.z).normalized;
            hit = new NavMeshHit { position = reached, normal = clear ? Vector3.zero : -dir, distance = Vector3.Distance(sourcePosition, reached), mask = 1 << s.area, hit = !clear };
            return !clear;
        }

        public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int areaMask)
        {
            hit = default(NavMeshHit);
            Surface s;
            if (!Under(Surfaces(areaMask), sourcePosition.x, sourcePosition.y, sourcePosition.z, StepHeight * 2f, out s)) return false;
            var r = s.rect;
            float[] d = { sourcePosition.x - r.xMin, r.xMax - sourcePosition.x, sourcePosition.z - r.yMin, r.yMax - sourcePosition.z };
            Vector3[] n = { Vector3.right, Vector3.left, Vector3.forward, Vector3.back };
            int i = 0;
            // The edge is the nearest side of this one surface's rectangle, even where a
            // neighbouring surface continues the ground, unlike Unity's search for the mesh's real
            // boundary.
            for (int k = 1; k < 4; k++) if (d[k] < d[i]) i = k;
            var p = new Vector3(sourcePosition.x, s.y, sourcePosition.z) - n[i] * d[i];
            hit = new NavMeshHit { position = p, normal = n[i], distance = d[i], mask = 1 << s.area, hit = true };
            return true;
        }
    }

    /// <summary>
    /// Nothing steers this agent along its path: speed, acceleration, angularSpeed, isStopped and
    /// velocity are only stored. Unity moves the agent toward its destination each frame.
    /// </summary>
    public class NavMeshAgent : Behaviour
    {
        Vector3 m_NextPosition;
        readonly NavMeshPath m_Path = new NavMeshPath();
        public float speed { get; set; } = 3.5f;
        public float acceleration { get; set; } = 8f;
        public float angularSpeed { get; set; } = 120f;
        public float stoppingDistance { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float baseOffset { get; set; }
        bool m_UpdatePosition = true;
        /// <summary>When cleared, the agent keeps its own position (nextPosition) apart from the transform.</summary>
        public bool updatePosition { get { return m_UpdatePosition; } set { if (m_UpdatePosition && !value) m_NextPosition = transform.position; m_UpdatePosition = value; } }
        public bool updateRotation { get; set; } = true;
        public bool autoBraking { get; set; } = true;
        public bool isStopped { get; set; }
        public int areaMask { get; set; } = NavMesh.AllAreas;
        public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public Vector3 velocity { get; set; }

        public bool isOnNavMesh
        {
            get
            {
                NavMeshHit hit;
                return isActiveAndEnabled && NavMesh.SamplePosition(updatePosition ? transform.position : m_NextPosition, out hit, 0.6f, areaMask);
            }
        }
        public Vector3 nextPosition { get { return updatePosition ? transform.position : m_NextPosition; } set { m_NextPosition = value; } }
        public bool hasPath { get { return m_Path.m_Corners.Length > 0; } }
        public NavMeshPath path { get { var p = new NavMeshPath { m_Corners = m_Path.m_Corners, status = m_Path.status }; return p; } set { m_Path.m_Corners = value.m_Corners; m_Path.status = value.status; } }
        public Vector3 destination { get { return hasPath ? m_Path.m_Corners[m_Path.m_Corners.Length - 1] : transform.position; } set { SetDestination(value); } }
        public Vector3 steeringTarget { get { return hasPath ? m_Path.m_Corners[m_Path.m_Corners.Length - 1] : nextPosition; } }
        public float remainingDistance { get { return hasPath ? Vector3.Distance(nextPosition, destination) : 0f; } }
        public NavMeshPathStatus pathStatus { get { return m_Path.status; } }

        /// <summary>Moves by offset along the mesh, stopping at its edge.</summary>
        public void Move(Vector3 offset)
        {
            Vector3 reached; NavMesh.Surface s;
            var from = nextPosition;
            NavMesh.Walk(from, from + offset, areaMask, out reached, out s);
            m_NextPosition = reached;
            if (updatePosition) transform.position = reached;
        }
        public bool CalculatePath(Vector3 targetPosition, NavMeshPath path) { return NavMesh.CalculatePath(nextPosition, targetPosition, areaMask, path); }
        /// <summary>
        /// The path is ready as soon as this returns, whereas Unity may compute it over later
        /// frames while pathPending is true.
        /// </summary>
        public bool SetDestination(Vector3 target) { return CalculatePath(target, m_Path); }
        public bool SetPath(NavMeshPath path) { this.path = path; return true; }
        public void ResetPath() { m_Path.ClearCorners(); }
        public bool Raycast(Vector3 targetPosition, out NavMeshHit hit) { return NavMesh.Raycast(nextPosition, targetPosition, out hit, areaMask); }
        /// <summary>
        /// This always reports success, unlike Unity, which returns false when the new position is
        /// not near the navigation mesh.
        /// </summary>
        public bool Warp(Vector3 newPosition) { m_NextPosition = newPosition; transform.position = newPosition; return true; }
        public void Stop() { isStopped = true; }
        public void Resume() { isStopped = false; }
    }

    public class OffMeshLink : Behaviour
    {
        public Transform startTransform { get; set; }
        public Transform endTransform { get; set; }
        public bool activated { get; set; } = true;
        public bool biDirectional { get; set; } = true;
        public float costOverride { get; set; } = -1f;
        public int area { get; set; } = 2;
        /// <summary>
        /// This is always false here, whereas in Unity it is true while an agent is crossing the
        /// link.
        /// </summary>
        public bool occupied { get { return false; } }
    }
}
