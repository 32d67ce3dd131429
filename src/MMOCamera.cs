/*
 * Drives a three-level orbit rig. The root follows the target and carries yaw, a child named Pivot
 * carries pitch, and its child Camera sits on the pivot's back axis at the current distance.
 * m_RotateAngles holds the requested pitch in x, yaw in y and distance in z; SimpleControll adds
 * deltas to it and SetControllValues sets it outright, each clamped to the inspector ranges. Every
 * LateUpdate moves the root to the target, eases rotation and distance toward the request and
 * then, on every fifth frame when wall collision is on, sphere-casts back from the pivot to
 * shorten the distance in front of blocking colliders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MMOCamera : MonoBehaviour {

    /// <summary>
    /// Bit flags tested with &amp; in SimpleControll; any combination enables just those input
    /// axes.
    /// </summary>
    [Flags]
    public enum Control
    {
        Horizontal = 1 << 0, Vertical = 1 << 1, Zoom = 1 << 2,
    }

    [SerializeField]
    private Control m_ControlType = Control.Horizontal | Control.Vertical | Control.Zoom;
    [SerializeField]
    private Transform m_Target = null;
    [SerializeField]
    private bool m_LocalPosition = true;
    [Range(0f, 10f)]
    [SerializeField]
    private float m_FollowSmooth = 0;
    [SerializeField]
    private bool m_TailFollow = false;
    [SerializeField]
    private Vector3 m_RotateAngles = Vector3.zero;
    [Range(0f, 10f)]
    [SerializeField]
    private float m_TurnSmoothing = 5f;
    [Range(0f, 100f)]
    [SerializeField]
    private float m_ZoomRangeMin = 1f;
    [Range(0f, 100f)]
    [SerializeField]
    private float m_ZoomRangeMax = 10f;
    [Range(-360f, 360f)]
    [SerializeField]
    private float m_ZoomRotateXMin = -5f;
    [Range(-360f, 360f)]
    [SerializeField]
    private float m_ZoomRotateXMax = 73f;
    [Range(-360f, 360f)]
    [SerializeField]
    private float m_ZoomRotateYMin = -360f;
    [Range(-360f, 360f)]
    [SerializeField]
    private float m_ZoomRotateYMax = 360f;
    [Range(0f, 10f)]
    [SerializeField]
    private float m_ZoomTime = 0.2f;
    [SerializeField]
    private float m_SphereCastRadius = 0.58f;
    [SerializeField]
    private bool m_WallCollisionEnable = true;
    [Range(0f, 10f)]
    [SerializeField]
    private float m_WallCollisionTime = 0.2f;
    [Range(0f, 10f)]
    [SerializeField]
    private float m_WallCollisionReturnTime = 0.3f;
    [SerializeField]
    private string m_IgnoreTag = "Player";

    public Control ControlType
    {
        get { return m_ControlType; }
        set { m_ControlType = value; }
    }

    public Transform Target
    {
        get { return m_Target; }
        set { m_Target = value; }
    }

    public bool LocalPosition
    {
        get { return m_LocalPosition; }
        set { m_LocalPosition = value; }
    }

    public float FollowSmooth
    {
        get { return m_FollowSmooth; }
        set { m_FollowSmooth = value; }
    }

    public bool TailFollow
    {
        get { return m_TailFollow; }
        set { m_TailFollow = value; }
    }

    public Vector3 RotateAngles
    {
        get { return m_RotateAngles; }
        set { m_RotateAngles = value; }
    }

    public float TurnSmoothing
    {
        get { return m_TurnSmoothing; }
        set { m_TurnSmoothing = value; }
    }

    public float ZoomRangeMin
    {
        get { return m_ZoomRangeMin; }
        set { m_ZoomRangeMin = value; }
    }

    public float ZoomRangeMax
    {
        get { return m_ZoomRangeMax; }
        set { m_ZoomRangeMax = value; }
    }

    public float ZoomRotateXMin
    {
        get { return m_ZoomRotateXMin; }
        set { m_ZoomRotateXMin = value; }
    }

    public float ZoomRotateXMax
    {
        get { return m_ZoomRotateXMax; }
        set { m_ZoomRotateXMax = value; }
    }

    public float ZoomRotateYMin
    {
        get { return m_ZoomRotateYMin; }
        set { m_ZoomRotateYMin = value; }
    }

    public float ZoomRotateYMax
    {
        get { return m_ZoomRotateYMax; }
        set { m_ZoomRotateYMax = value; }
    }

    public float ZoomTime
    {
        get { return m_ZoomTime; }
        set { m_ZoomTime = value; }
    }

    public float SphereCastRadius
    {
        get { return m_SphereCastRadius; }
        set { m_SphereCastRadius = value; }
    }

    public bool WallCollisionEnable
    {
        get { return m_WallCollisionEnable; }
        set { m_WallCollisionEnable = value; }
    }

    public float WallCollisionTime
    {
        get { return m_WallCollisionTime; }
        set { m_WallCollisionTime = value; }
    }

    public float WallCollisionReturnTime
    {
        get { return m_WallCollisionReturnTime; }
        set { m_WallCollisionReturnTime = value; }
    }

    private Ray m_Ray = new Ray();
    /// <summary>
    /// Reused buffer for SphereCastNonAlloc, so each cast keeps at most three hits.
    /// </summary>
    private RaycastHit[] m_Hits = new RaycastHit[3];
    private Collider[] m_CollidersResults = new Collider[3];
    /// <summary>
    /// Distance the player asked for; when a wall has pulled the camera in, it can be larger than
    /// m_TargetDist.
    /// </summary>
    private float m_OriginalDist;
    private float m_CurrentDist;
    /// <summary>
    /// Distance the camera eases toward: the requested distance, or a shorter one found by the wall
    /// cast.
    /// </summary>
    private float m_TargetDist;
    /// <summary>
    /// True while a wall cast has set the target distance; it switches the smoothing times in
    /// UpdateControll and is cleared by a zoom input.
    /// </summary>
    private bool m_WallCollisionSmoothingFlag = false;
    private RayHitComparer m_RayHitComparer;
    private Transform m_Pivot;
    private Transform m_Transform;
    private Transform m_CamTransform;
    private float currentVelocity;

    public void Awake()
    {
        m_Transform = transform;
        m_Pivot = m_Transform.Find("Pivot");
        m_CamTransform = m_Transform.Find("Pivot/Camera");
        // The z component of the serialized angles is the starting distance, not an angle.
        m_OriginalDist = m_RotateAngles.z;
        m_CurrentDist = m_OriginalDist;
        m_TargetDist = m_OriginalDist;
        m_RayHitComparer = new RayHitComparer();
    }

    public void SimpleControll(Vector3 v)
    {
        SimpleControll(v.x, v.y, v.z);
    }

    public void SimpleControll(float x, float y, float z)
    {
        if ((m_ControlType & Control.Vertical) == Control.Vertical)
        {
            // The angle wraps with % before clamping: pitch 70 plus 10 gives 80, which clamps to
            // the default maximum of 73.
            if (y != 0)
                m_RotateAngles.x = Mathf.Clamp((m_RotateAngles.x + y) % 360, m_ZoomRotateXMin, m_ZoomRotateXMax);
        }

        if ((m_ControlType & Control.Horizontal) == Control.Horizontal)
        {
            if (x != 0)
                m_RotateAngles.y = Mathf.Clamp((m_RotateAngles.y + x) % 360, m_ZoomRotateYMin, m_ZoomRotateYMax);
        }
        if ((m_ControlType & Control.Zoom) == Control.Zoom)
        {
            if (z != 0)
            {
                // If a wall has pulled the camera in, zooming starts from the shorter distance:
                // with original 10, wall target 4 and z = +1, the result is 5, not 11.
                if (m_OriginalDist > m_TargetDist)
                {
                    m_OriginalDist = m_TargetDist;
                }
                m_OriginalDist = Mathf.Clamp(m_OriginalDist + z, m_ZoomRangeMin, m_ZoomRangeMax);
                m_RotateAngles.z = m_OriginalDist;
                // Clearing the flag makes the zoom ease with m_ZoomTime instead of the wall
                // timings.
                m_WallCollisionSmoothingFlag = false;
            }
        }
    }

    public void SetControllValues(float x,float y,float z)
    {
        // As in SimpleControll, y drives pitch and x drives yaw; the distance is also written to
        // m_TargetDist so the camera heads there at once.
        m_RotateAngles.x = Mathf.Clamp(y % 360, m_ZoomRotateXMin, m_ZoomRotateXMax);
        m_RotateAngles.y = Mathf.Clamp(x % 360, m_ZoomRotateYMin, m_ZoomRotateYMax);
        m_OriginalDist = m_TargetDist = Mathf.Clamp(z, m_ZoomRangeMin, m_ZoomRangeMax);
        m_RotateAngles.z = m_OriginalDist;
    }

    void LateUpdate()
    {
        if (m_Target == null)
            return;

        float deltaTime = Time.deltaTime;
        // Order matters: the root moves first, so the rotation and the later wall cast start from
        // this frame's target position.
        FollowToTarget(deltaTime);
        UpdateControll(deltaTime);
        UpdateZmooth(deltaTime);
    }

    void FollowToTarget(float delta)
    {
        if (m_LocalPosition)
        {
            // A smoothing of 0 snaps; otherwise the lerp factor is m_FollowSmooth times deltaTime,
            // for example 5 at 60 fps moves about 8% of the gap per frame.
            m_Transform.localPosition = (m_FollowSmooth == 0f) ? m_Target.localPosition : Vector3.Lerp(m_Transform.localPosition, m_Target.localPosition, m_FollowSmooth * delta);
        }
        else
        {
            m_Transform.position = (m_FollowSmooth == 0f) ? m_Target.position : Vector3.Lerp(m_Transform.position, m_Target.position, m_FollowSmooth * delta);
        }

    }

    void UpdateZmooth(float delta)
    {
        if (!m_WallCollisionEnable)
        {
            // With collision off, the requested distance is used directly and the cast is skipped.
            m_TargetDist = m_RotateAngles.z;
            return;
        }
        // The cast runs only on every fifth frame; between casts, m_TargetDist keeps the last
        // result.
        if (Time.frameCount % 5 != 0) return;
        for (int i = 0; i < m_CollidersResults.Length; i++)
        {
            m_CollidersResults[i] = null;
        }
        m_TargetDist = m_RotateAngles.z;
        m_Ray.origin = m_Pivot.position;
        m_Ray.direction = -m_Pivot.forward;
        for (int i = 0; i < m_Hits.Length; i++)
        {
            // SphereCastNonAlloc fills only as many slots as it hits, so older entries are reset
            // to defaults with a null collider and then rejected by the filter below.
            m_Hits[i] = default(RaycastHit);
        }
        if (Physics.SphereCastNonAlloc(m_Ray, m_SphereCastRadius, m_Hits, m_RotateAngles.z) > 0)
        {
            // Sorted nearest first, so the first hit that passes the filter gives the smallest
            // distance and any later hit fails the minDistance test.
            System.Array.Sort(m_Hits, m_RayHitComparer);
            float minDistance = float.PositiveInfinity;
            foreach (var hit in m_Hits)
            {
                // Triggers, colliders on rigidbodies, objects tagged m_IgnoreTag and colliders the
                // sphere already overlaps at the pivot (distance 0, no hit point) never pull the
                // camera in.
                if (hit.collider != null && hit.distance > 0 && hit.distance < minDistance && !hit.collider.isTrigger && hit.collider.attachedRigidbody == null && !hit.collider.CompareTag(m_IgnoreTag))
                {
                    minDistance = hit.distance;
                    Vector3 point = m_Pivot.InverseTransformPoint(hit.point);
                    // The hit point is converted into pivot space; the camera sits on the pivot's
                    // negative z axis, so -z is the distance at which the wall stands.
                    m_TargetDist = -point.z;
                    m_WallCollisionSmoothingFlag = true;
                }
            }
        }
    }

    void UpdateControll(float delta)
    {
        if (m_TailFollow)
            m_RotateAngles.y = m_Target.eulerAngles.y;
        float x = m_RotateAngles.x;
        float y = m_RotateAngles.y;

        if (m_TurnSmoothing > 0f)
        {
            // Yaw goes on the root and pitch on the pivot, each slerped by m_TurnSmoothing times
            // deltaTime.
            m_Transform.localRotation = Quaternion.Slerp(m_Transform.localRotation, Quaternion.Euler(new Vector3(0, y, 0)), m_TurnSmoothing * delta);
            m_Pivot.localRotation = Quaternion.Slerp(m_Pivot.localRotation, Quaternion.Euler(new Vector3(x, 0, 0)), m_TurnSmoothing * delta);
        }
        else
        {
            m_Transform.localRotation = Quaternion.Euler(new Vector3(0, y, 0));
            m_Pivot.localRotation = Quaternion.Euler(new Vector3(x, 0, 0));
        }
        float smoothTime = m_ZoomTime;
        if (m_WallCollisionSmoothingFlag)
        {
            // Pulling in toward a wall uses m_WallCollisionTime and moving back out uses
            // m_WallCollisionReturnTime.
            smoothTime = m_CurrentDist > m_TargetDist ? m_WallCollisionTime : m_WallCollisionReturnTime;
        }
        m_CurrentDist = Mathf.SmoothDamp(m_CurrentDist, m_TargetDist, ref currentVelocity, smoothTime);
        // The clamp keeps the camera inside the zoom range even against a wall: with a minimum of
        // 1 and a wall at 0.5, the camera stays at 1.
        m_CurrentDist = Mathf.Clamp(m_CurrentDist, m_ZoomRangeMin, m_ZoomRangeMax);
        m_CamTransform.localPosition = -Vector3.forward * m_CurrentDist;
    }

    public static MMOCamera CreateCamera()
    {
        GameObject go = new GameObject("MMOCamera");
        Transform pivot = new GameObject("Pivot").transform;
        pivot.SetParent(go.transform);
        // Names must match the Find paths in Awake, which runs during AddComponent, so the
        // children are made first.
        new GameObject("Camera", typeof(Camera)).transform.SetParent(pivot);
        return go.AddComponent<MMOCamera>();
    }

    void OnDrawGizmos()
    {
        if (m_Target == null || m_CamTransform == null || m_Pivot == null)
            return;
    }
}
/// <summary>
/// Orders boxed RaycastHit values by ascending distance for Array.Sort; any other object type
/// throws on unboxing.
/// </summary>
public class RayHitComparer : IComparer
{
    public RayHitComparer()
    {

    }

    public int Compare(object x, object y)
    {
        RaycastHit a = (RaycastHit)x;
        float distance = a.distance;
        return distance.CompareTo(((RaycastHit)y).distance);
    }
}
