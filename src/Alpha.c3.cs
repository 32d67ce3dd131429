using UnityEngine;
//渐隐渐现效果
public class AlphaPingPong : MonoBehaviour {
	public float endValue = 0.2f;
	public float time = 1.0f;
	// Use this for initialization
	void Start () {
		// The endValue and time fields are not read; the fade always runs to 0.2 alpha over 1 s,
		// back and forth.
		LeanTween.alpha(gameObject.GetComponent<RectTransform>(), 0.2f, 1.0f).setLoopPingPong();
	}

}
