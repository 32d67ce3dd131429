/*
 * Sets a camera's aspect ratio to width divided by height, falling back to the camera on this
 * object.
 */
using UnityEngine;

public class CameraAspect: FXBehaviour {
	public Camera targetCamera;
	public float width = 1280;
	public float height = 720;
	public void Awake()
	{
        if (null == targetCamera)
        {
            targetCamera = GetComponent<Camera>();
        }
        SetAspect(width,height);
	}
	public void SetAspect(float w, float h)
    {
        width = w;
        height = h;
        if (null != targetCamera)
        {
            // With the default 1280 by 720, the aspect becomes about 1.78.
            targetCamera.aspect = width / height;
        }
    }
}
