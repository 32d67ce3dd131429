// Stand-in for the Unity engine's physics queries, colliders, layers and trigger messages. Nothing is
// simulated: rays and sphere sweeps are tested against each enabled collider's world bounds on the asked
// layers, and an updater run by the frame call sends OnTriggerEnter/OnTriggerExit between overlapping
// colliders of which one is a trigger.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum QueryTriggerInteraction { UseGlobal = 0, Ignore = 1, Collide = 2 }

    public struct Ray
    {
        Vector3 m_Origin, m_Direction;
        public Ray(Vector3 origin, Vector3 direction) { m_Origin = origin; m_Direction = direction.normalized; }
        public Vector3 origin { get { return m_Origin; } set { m_Origin = value; } }
        public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
        public Vector3 GetPoint(float distance) { return m_Origin + m_Direction * distance; }
        public override string ToString() { return string.Format("Origin: {0}, Dir: {1}", m_Origin, m_Direction); }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
        public Vector3 normal { get; set; }
        public float distance { get; set; }
        public Collider collider { get; internal set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
        public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
    }

    public struct LayerMask
    {
        /// <summary>Layer names by index: the engine's built-in layers, then the project's user layers.</summary>
        public static readonly string[] layerNames = new string[32];
        static LayerMask()
        {
            layerNames[0] = "Default"; layerNames[1] = "TransparentFX"; layerNames[2] = "Ignore Raycast";
            layerNames[4] = "Water"; layerNames[5] = "UI";
            layerNames[8] = "Floor"; layerNames[9] = "Wall";
            layerNames[10] = "UIHide";
        }
        int m_Mask;
        public int value { get { return m_Mask; } set { m_Mask = value; } }
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }
        public static implicit operator LayerMask(int intVal) { return new LayerMask { m_Mask = intVal }; }
        public static int NameToLayer(string layerName) { return Array.IndexOf(layerNames, layerName); }
        public static string LayerToName(int layer) { return layer >= 0 && layer < 32 ? layerNames[layer] ?? "" : ""; }
        public static int GetMask(params string[] names)
        {
            int mask = 0;
            foreach (var n in names) { int l = NameToLayer(n); if (l >= 0) mask |= 1 << l; }
            return mask;
        }
    }

    public partial class Collider : Component
    {
        bool m_Enabled = true;
        public Collider() { Physics.Hook(); }
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public bool isTrigger { get; set; }
        public Rigidbody attachedRigidbody { get { return gameObject != null ? gameObject.GetComponentInParent<Rigidbody>() : null; } }
        public Bounds bounds { get { return WorldBounds(); } }
        /// <summary>The collider's local box (center, size) before the transform.</summary>
        internal virtual Bounds LocalBounds() { return new Bounds(Vector3.zero, Vector3.one); }
        Bounds WorldBounds()
        {
            var local = LocalBounds();
            var t = transform;
            var b = new Bounds(t.TransformPoint(local.center), Vector3.zero);
            Vector3 e = local.extents;
            for (int i = 0; i < 8; i++)
                b.Encapsulate(t.TransformPoint(local.center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z)));
            return b;
        }
        public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.ClosestPoint(position); }
        /// <summary>
        /// Here the ray meets the collider's world bounds box. Unity's Collider.Raycast tests the
        /// collider's actual shape, so a ray through a sphere's bounding-box corner hits here but
        /// not in Unity.
        /// </summary>
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Physics.Cast(this, ray, 0f, maxDistance, out hitInfo); }
        internal bool Active { get { return m_Enabled && !m_Destroyed && gameObject != null && gameObject.activeInHierarchy; } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;
        internal override Bounds LocalBounds() { return new Bounds(center, size); }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        internal override Bounds LocalBounds() { return new Bounds(center, Vector3.one * radius * 2f); }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public int direction { get; set; } = 1;
        internal override Bounds LocalBounds()
        {
            var size = Vector3.one * radius * 2f;
            size[direction] = Mathf.Max(height, radius * 2f);
            return new Bounds(center, size);
        }
    }

    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public class CharacterController : Collider
    {
        public Vector3 center { get; set; } = new Vector3(0f, 1f, 0f);
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        public float slopeLimit { get; set; } = 45f;
        public float stepOffset { get; set; } = 0.3f;
        public bool isGrounded { get; private set; }
        public Vector3 velocity { get; private set; }
        internal override Bounds LocalBounds() { return new Bounds(center, new Vector3(radius * 2f, Mathf.Max(height, radius * 2f), radius * 2f)); }
        /// <summary>Moves by motion (no collision response here).</summary>
        public CollisionFlags Move(Vector3 motion)
        {
            // isGrounded is never set, so it stays false and SimpleMove always returns false.
            // Unity's controller stops at colliders, slides along them and sets isGrounded and the
            // returned flags from what it touched.
            transform.position += motion;
            velocity = Time.deltaTime > 0f ? motion / Time.deltaTime : Vector3.zero;
            return CollisionFlags.None;
        }
        /// <summary>
        /// The whole speed is applied, y included, with no gravity. Unity's SimpleMove ignores the
        /// y speed and applies gravity itself.
        /// </summary>
        public bool SimpleMove(Vector3 speed) { Move(speed * Time.deltaTime); return isGrounded; }
    }

    public enum RigidbodyConstraints { None = 0, FreezeAll = 126 }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
        public Vector3 velocity { get; set; }
        public RigidbodyConstraints constraints { get; set; }
    }

    public static partial class Physics
    {
        public const int DefaultRaycastLayers = -5;
        public const int AllLayers = -1;
        public const int IgnoreRaycastLayer = 4;
        public static bool queriesHitTriggers { get; set; } = true;
        public static Vector3 gravity { get; set; } = new Vector3(0f, -9.81f, 0f);

        static bool s_Hooked;
        internal static void Hook()
        {
            if (s_Hooked) return;
            s_Hooked = true;
            Engine.Updaters += UpdateTriggers;
        }

        static List<Collider> Colliders()
        {
            var list = new List<Collider>();
            foreach (var go in Engine.SceneObjects())
                if (go.activeInHierarchy)
                    foreach (var c in go.GetComponents<Collider>()) if (c.Active) list.Add(c);
            return list;
        }

        static bool Accepts(Collider c, int layerMask, QueryTriggerInteraction q)
        {
            if ((layerMask & (1 << c.gameObject.layer)) == 0) return false;
            if (c.isTrigger && (q == QueryTriggerInteraction.Ignore || (q == QueryTriggerInteraction.UseGlobal && !queriesHitTriggers))) return false;
            return true;
        }

        /// <summary>Sweeps a sphere of radius (0 for a ray) along the ray against the collider's bounds. A collider
        /// that holds the start is no hit, or with overlaps (SphereCastNonAlloc) a hit at distance 0 with a zero point,
        /// as Unity reports it.</summary>
        internal static bool Cast(Collider c, Ray ray, float radius, float maxDistance, out RaycastHit hit, bool overlaps = false)
        {
            hit = default(RaycastHit);
            var b = c.bounds;
            b.extents += Vector3.one * radius;
            Vector3 o = ray.origin, d = ray.direction;
            float tmin = 0f, tmax = maxDistance;
            int axis = -1; float sign = 0f;
            for (int i = 0; i < 3; i++)
            {
                float lo = b.min[i], hi = b.max[i];
                if (Mathf.Abs(d[i]) < 1e-8f)
                {
                    if (o[i] < lo || o[i] > hi) return false;
                    continue;
                }
                float t1 = (lo - o[i]) / d[i], t2 = (hi - o[i]) / d[i];
                float s = -1f;
                if (t1 > t2) { float tmp = t1; t1 = t2; t2 = tmp; s = 1f; }
                if (t1 > tmin) { tmin = t1; axis = i; sign = s; }
                if (t2 < tmax) tmax = t2;
                if (tmin > tmax) return false;
            }
            if (axis < 0)
            {
                if (!overlaps) return false;
                hit.normal = -ray.direction;
                hit.collider = c;
                return true;
            }
            Vector3 normal = Vector3.zero;
            normal[axis] = sign;
            Vector3 centre = ray.GetPoint(tmin);
            hit.distance = tmin;
            hit.normal = normal;
            hit.point = radius > 0f ? c.bounds.ClosestPoint(centre) : centre;
            hit.collider = c;
            return true;
        }

        static RaycastHit[] CastAll(Ray ray, float radius, float maxDistance, int layerMask, QueryTriggerInteraction q, bool overlaps = false)
        {
            var hits = new List<RaycastHit>();
            foreach (var c in Colliders())
            {
                RaycastHit h;
                if (Accepts(c, layerMask, q) && Cast(c, ray, radius, maxDistance, out h, overlaps)) hits.Add(h);
            }
            // Hits come back nearest first. Unity makes no promise about the order of RaycastAll
            // or SphereCastNonAlloc results.
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            return hits.ToArray();
        }

        static bool First(RaycastHit[] hits, out RaycastHit hit)
        {
            hit = hits.Length > 0 ? hits[0] : default(RaycastHit);
            return hits.Length > 0;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            RaycastHit hit;
            return Raycast(origin, direction, out hit, maxDistance, layerMask, q);
        }
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            return First(CastAll(new Ray(origin, direction), 0f, maxDistance, layerMask, q), out hitInfo);
        }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            return First(CastAll(ray, 0f, maxDistance, layerMask, q), out hitInfo);
        }
        public static bool Raycast(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            RaycastHit hit;
            return Raycast(ray, out hit, maxDistance, layerMask, q);
        }
        public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            return CastAll(ray, 0f, maxDistance, layerMask, q);
        }
        public static bool SphereCast(Vector3 origin, float radius, Vector3 direction, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            return First(CastAll(new Ray(origin, direction), radius, maxDistance, layerMask, q), out hitInfo);
        }
        public static bool SphereCast(Ray ray, float radius, out RaycastHit hitInfo, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            return First(CastAll(ray, radius, maxDistance, layerMask, q), out hitInfo);
        }
        public static int SphereCastNonAlloc(Ray ray, float radius, RaycastHit[] results, float maxDistance = Mathf.Infinity, int layerMask = DefaultRaycastLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            var hits = CastAll(ray, radius, maxDistance, layerMask, q, true);
            int n = Math.Min(hits.Length, results.Length);
            Array.Copy(hits, results, n);
            return n;
        }
        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask = AllLayers, QueryTriggerInteraction q = QueryTriggerInteraction.UseGlobal)
        {
            var list = new List<Collider>();
            foreach (var c in Colliders())
                if (Accepts(c, layerMask, q) && (c.bounds.ClosestPoint(position) - position).sqrMagnitude <= radius * radius) list.Add(c);
            return list.ToArray();
        }

        // ---- trigger messages ----
        static readonly HashSet<KeyValuePair<Collider, Collider>> s_Touching = new HashSet<KeyValuePair<Collider, Collider>>();

        /// <summary>
        /// Runs on each frame call, needs no Rigidbody on either collider and never sends
        /// OnTriggerStay. Unity sends trigger messages only where one of the pair has a Rigidbody
        /// or is a CharacterController. It sends them from its physics step, and sends
        /// OnTriggerStay while a pair keeps overlapping.
        /// </summary>
        static void UpdateTriggers()
        {
            var colliders = Colliders();
            var now = new HashSet<KeyValuePair<Collider, Collider>>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if ((a.isTrigger || b.isTrigger) && a.gameObject != b.gameObject && a.bounds.Intersects(b.bounds))
                        now.Add(new KeyValuePair<Collider, Collider>(a, b));
                }
            foreach (var p in now)
                if (!s_Touching.Contains(p)) Send(p, "OnTriggerEnter");
            foreach (var p in s_Touching)
                if (!now.Contains(p) && p.Key.Active && p.Value.Active) Send(p, "OnTriggerExit");
            s_Touching.Clear();
            s_Touching.UnionWith(now);
        }

        static void Send(KeyValuePair<Collider, Collider> p, string message)
        {
            p.Key.gameObject.SendMessage(message, p.Value, SendMessageOptions.DontRequireReceiver);
            if (p.Value.Active && p.Key.Active) p.Value.gameObject.SendMessage(message, p.Key, SendMessageOptions.DontRequireReceiver);
        }
    }
}
