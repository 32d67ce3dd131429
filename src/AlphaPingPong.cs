/*
 * Fades this UI object's alpha to endValue and back, each way taking time seconds, without end.
 */
using UnityEngine;
//渐隐渐现效果
public class AlphaPingPong : MonoBehaviour {
	public float endValue = 0.2f;
	public float time = 1.0f;
	// Use this for initialization
	void Start () {
		LeanTween.alpha(gameObject.GetComponent<RectTransform>(), endValue, time).setLoopPingPong();
	}

}
