/*
 * Offsets the object 50 units to the left or right of its start. It then ping-pongs back and forth
 * to the original local x forever with LeanTween, and OnDestroy cancels those tweens.
 */
using UnityEngine;

//左右摇摆
public class LeftAndRightAni : MonoBehaviour {
	public bool left = true;
	// Use this for initialization
	void Start () {
		float orginPosx = gameObject.transform.localPosition.x;
		if (left)
		{
			gameObject.transform.localPosition -= new Vector3(50f, 0, 0);
		}
		else
		{
			gameObject.transform.localPosition += new Vector3(50f, 0, 0);
		}
		LeanTween.moveLocalX(gameObject, orginPosx, 0.8f).setLoopPingPong().setEase(LeanTweenType.easeInQuad);
	}

	void OnDestroy()
	{
		LeanTween.cancel(gameObject);
	}
}
