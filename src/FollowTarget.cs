/*
 * Places a camera behind and above a target in every LateUpdate and keeps it aimed just above the
 * target. Most public methods use DOTween to animate the height, distance, offset, angles, field
 * of view or far clip plane, and LateUpdate reads those values back on each frame. In auto mode
 * the yaw comes from the direction from target to rotaTarget, or else from the transform's own
 * current yaw, so tweening that yaw steers the orbit. With auto off, the camera stays where it is
 * and height and distance are read back from it. Awake records the starting height, distance,
 * angles and far plane, which RestoreDefault and CameraFarTween return to.
 */
using UnityEngine;
using DG.Tweening;
public class FollowTarget : FXBehaviour
{
	public Transform target;
	public Transform rotaTarget;
	[SerializeField]
	private float m_distance = 8;

	[SerializeField]
	private float m_height = 4;
	/// <summary>
	/// Restore targets for RestoreDefault, copied from m_height and m_distance in Awake.
	/// </summary>
	float m_height_dif;
	float m_distance_dif;
	
	/// <summary>
	/// Far clip plane as read in Awake; CameraFarTween tweens back to it when isRestore is set.
	/// </summary>
	float m_far_dif;

    [SerializeField]
    private bool m_enAuto = true;
    Vector3 m_angles_dif;
    /// <summary>
    /// Used only for the look-at point, so the camera aims one unit above the target position plus
    /// m_offset.
    /// </summary>
    Vector3 m_offset_dif = new Vector3(0, 1, 0);
    [SerializeField]
    Vector3 m_offset = Vector3.zero;
    public static bool bshake = false;
    Camera m_camera;

    /// <summary>
    /// mountOffset and zoomOffset are stored separately, and m_offset is tweened to their sum, so
    /// changing one keeps the other's share.
    /// </summary>
    Vector3 mountOffset = Vector3.zero;
    Vector3 zoomOffset = Vector3.zero;

    public static FollowTarget instance;

    public float Height
    {
        get { return m_height; }
        set { m_height = value; }
    }

    public float Distance
    {
        get { return m_distance; }
        set { m_distance = value; }
    }

    public float Distance_dif
    {
        get { return m_distance_dif; }
        set { m_distance_dif = value; }
    }

    public float Height_dif
    {
        get { return m_height_dif; }
        set { m_height_dif = value; }
    }

    public Vector3 Angles_dif
    {
        get { return m_angles_dif; }
        set { m_angles_dif = value; }
    }

    public Vector3 Offset_dif
    {
        get { return m_offset; }
        set { m_offset = value; }
    }

	public void Awake()  
	{
        // Only the first instance to wake is kept; later ones leave the static field unchanged.
        if (null == instance)
            instance = this;
		m_height_dif = m_height;
		m_distance_dif = m_distance;

        m_angles_dif = CacheTransform.eulerAngles;

		m_camera = GetComponent<Camera>();
		if(m_camera)
		{
			m_far_dif = m_camera.farClipPlane;
		}
	}
	private void LateUpdate() 
	{
		if(null==target)return;
		float y_Angle_rota = CacheTransform.localRotation.eulerAngles.y;
        if (m_enAuto)
        {

            if (rotaTarget != null)
            {
                // Yaw of the direction from target to rotaTarget, so the camera sits on the far
                // side of the target from rotaTarget.
                y_Angle_rota = Quaternion.LookRotation(rotaTarget.localPosition - target.localPosition).eulerAngles.y;
            }
            Quaternion rotation = Quaternion.Euler(0, y_Angle_rota, 0);
            CacheTransform.localRotation = Quaternion.Euler(CacheTransform.localRotation.eulerAngles.x, y_Angle_rota, CacheTransform.localRotation.eulerAngles.z);

            // With the target at the origin, zero m_offset, yaw 0, distance 8 and height 4, the
            // camera lands at (0, 4, -8) and then looks at (0, 1, 0).
            CacheTransform.localPosition = target.position + m_offset;
            CacheTransform.localPosition -= rotation * Vector3.forward * m_distance;
            CacheTransform.localPosition = new Vector3(CacheTransform.localPosition.x, CacheTransform.localPosition.y + m_height, CacheTransform.localPosition.z);
        } else
        {
            // Manual mode: height and horizontal distance are recomputed from the camera's current
            // placement, so Height, Distance and later tweens start from where the camera actually
            // is.
            m_height = CacheTransform.localPosition.y - target.position.y + m_offset.y;
            Vector3 flatTarget = new Vector3(target.position.x, 0, target.position.z);
            Vector3 flatCamera = new Vector3(CacheTransform.localPosition.x, 0, CacheTransform.localPosition.z);
            m_distance = Vector3.Distance(flatTarget, flatCamera);
        }

        Vector3 lookat_pos = target.position + m_offset_dif + m_offset;
		CacheTransform.localRotation = Quaternion.LookRotation(lookat_pos- CacheTransform.localPosition);
	}
    public void SetTargetOffset(Transform t, float speed)
    {
        if (null == target) return;
        // World-space gap from the target to t, so the look-at point moves onto t; any stored zoom
        // offset is added on top.
        mountOffset = t.position - target.position;
        SetOffset(mountOffset + zoomOffset, speed);
    }
    public void SetOffset(Vector3 offset,float speed = 1.0f)
    {
        // The speed argument is passed as the tween duration in seconds.
        DOTween.To(() => m_offset, (r) => m_offset = r, offset, speed);
    }

	public void RestoreDefault(float duration,Camera ocamera = null)
	{
        RestoreDefault(duration, m_angles_dif, ocamera);
	}

    public void RestoreDefault(float duration, Vector3 Angles, Camera ocamera = null)
    {
        // Captured before ocamera's field of view is copied in, so the view snaps to ocamera's
        // value and then animates back to this camera's prior one.
        float dif_fov = m_camera.fieldOfView;
        if (null != ocamera)
        {
            Transform ctrans = ocamera.transform;
            var cameraPos = ctrans.position;
            // With ocamera given, distance, height and rotation first snap to match it, and the
            // tweens below then carry them back to the defaults.
            m_distance = Vector3.Distance(new Vector3(cameraPos.x, 0, cameraPos.z), new Vector3(target.position.x, 0, target.position.z));
            m_height = Vector3.Distance(new Vector3(0, cameraPos.y, 0), new Vector3(0, target.position.y, 0));
            CacheTransform.localRotation = ctrans.rotation;
            m_camera.fieldOfView = ocamera.fieldOfView;
        }

        DOTween.To(() => Distance, (d) => Distance = d, Distance_dif, duration);
        DOTween.To(() => Height, (d) => Height = d, Height_dif, duration);
        // Yaw is tweened as a plain float, so going from 350 to 10 passes down through 180 rather
        // than across 0; when rotaTarget is null, LateUpdate reads this yaw back on each frame.
        DOTween.To(() => CacheTransform.localEulerAngles.y, (d) => CacheTransform.localEulerAngles = new Vector3(CacheTransform.localEulerAngles.x, d, CacheTransform.localEulerAngles.z), Angles.y, duration);
        DOTween.To(() => m_camera.fieldOfView, (v) => m_camera.fieldOfView = v, dif_fov, duration);
    }

    public void CameraToCamera(Camera formCam,Camera toCam,float duration)
    {
        // A null toCam makes this camera's own pose the destination.
        Vector3 endPos =toCam==null? CacheTransform.position:toCam.transform.position;
        Vector3 endEuler = toCam == null ? CacheTransform.eulerAngles : toCam.transform.eulerAngles;
        float endFov = toCam == null ? m_camera.fieldOfView : toCam.fieldOfView;

        formCam.transform.DOMove(endPos, duration).SetEase(Ease.Linear);
        formCam.transform.DORotate(endEuler, duration);
        formCam.DOFieldOfView(endFov, duration).SetEase(Ease.Linear);
    }

    public void CameraFarTween(float value, float duration, bool isRestore = false)
    {
        float tween_value = value;
        // Restoring ignores value and uses the far plane recorded in Awake.
        if (isRestore)
            tween_value = m_far_dif;
        m_camera.DOFarClipPlane(tween_value, duration);
    }

    public void TweenHeightDistance(float height,float distance, float duration)
    {
        DOTween.To(()=> Height,(v)=> Height = v,height,duration);
        DOTween.To(() => Distance, (v) => Distance = v, distance, duration);
    }

    public void TweenHeightDistance(float height, float distance, Vector3 offset, float duration)
    {
        // Kept so that a later SetTargetOffset can add the mount offset to it.
        zoomOffset = offset;
        TweenHeightDistance(height, distance, duration);
        DOTween.To(()=> m_offset,(v)=> m_offset = v,zoomOffset + mountOffset,duration);
    }

    public void TweenSyncScene(float height, float distance,Vector3 angles,float duration)
    {
        DOTween.To(() => Height, (v) => Height = v, height, duration);
        DOTween.To(() => Distance, (v) => Distance = v, distance, duration);
        DOTween.To(() => CacheTransform.localEulerAngles, (v) => CacheTransform.localEulerAngles = v, angles, duration);
    }

    public void TweenSyncScene(float height, float distance, Vector3 angles, float fieldOfView, float duration)
    {
        DOTween.To(() => Height, (v) => Height = v, height, duration);
        DOTween.To(() => Distance, (v) => Distance = v, distance, duration);
        DOTween.To(() => CacheTransform.localEulerAngles, (v) => CacheTransform.localEulerAngles = v, angles, duration);
        m_camera.DOFieldOfView(fieldOfView, duration);
    }

}
