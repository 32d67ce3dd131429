/*
 * Sinks this object straight down after Bury: Bury sets a point below it and a real-time deadline,
 * and Update eases toward that point each frame until within 0.2 units or past the deadline; Clean
 * stops the motion early.
 */
using UnityEngine;

public class BuryDecayMotion : MonoBehaviour {
	private bool eEnable; 
	private Transform mTransform;
	public float buryTime = 3.0f;
	private float marktime;
	private Vector3 targetPos = Vector3.zero;

	void Awake () {
		mTransform = gameObject.GetComponent<Transform>();
	}

	void Update () {       
		if (mTransform.gameObject == null || mTransform.gameObject.Equals(null))
			return;
		
		// Unscaled time, so the deadline still ends the motion while the game is paused or slowed.
		if (Time.unscaledTime >= marktime)
			eEnable = false;
		
		if (eEnable)
		{        	
			if(Vector3.Distance(targetPos, mTransform.position) < 0.2f)
			{
				eEnable = false;
				mTransform.position = targetPos;
			}
			else
				mTransform.position = Vector3.Lerp(mTransform.position, targetPos, Time.deltaTime /5.0f );  
		}     
	}

	public void Bury()
	{
        marktime = Time.unscaledTime + buryTime;
        eEnable = true;
        CapsuleCollider cc = gameObject.GetComponent<CapsuleCollider> ();
        float depth = 2.0f;
        if(cc != null)
        {
            // A radius of 0.5 gives a depth of 3; without a capsule the depth stays 2.
            depth = cc.radius * 6f;
        }
        targetPos.x = mTransform.position.x;
        targetPos.y = mTransform.position.y - depth;
        targetPos.z = mTransform.position.z;
    }
	public void Clean()
	{
		eEnable = false;
	}
}
