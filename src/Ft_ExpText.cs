/*
 * Component on each experience-text instance that caches its Text, transforms, Animation and
 * CanvasGroup in Awake and holds the timing and alpha state that Ft_ExpShow drives. Setting
 * Visible to true plays the clip and moves the text to OriPos; false stops it and parks it far off
 * screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ft_ExpText : MonoBehaviour {

	[HideInInspector]
	public string ftname; 
	[HideInInspector]
	public Text m_Text;
	[HideInInspector]
	public RectTransform Rect;
	[HideInInspector]
	public Transform mTransfrom;
	[HideInInspector]
	public float poolTime;

	Animation anim;
	CanvasGroup canvagrop;
	ContentSizeFitter sizeFilter;

	[HideInInspector]
	public float m_birthTime;
	[HideInInspector]
	public float m_startTime;
	[HideInInspector]
	public float m_alpha;
	[HideInInspector]
	public float m_alphaDic;
	[HideInInspector]
	public string m_text;
	[HideInInspector]
	public Vector3 OriPos;

	private bool bVisible = true;
	void Awake()
	{
		m_Text = gameObject.GetComponent<Text>();
		Rect = gameObject.GetComponent<RectTransform>();
		mTransfrom = gameObject.GetComponent<Transform>();
		anim = gameObject.GetComponent<Animation>();
		canvagrop = gameObject.GetComponent<CanvasGroup>();
		sizeFilter = gameObject.GetComponent<ContentSizeFitter>();
		if (sizeFilter != null) sizeFilter.enabled = false;
		m_Text.alignment = TextAnchor.MiddleCenter;
	}

	/// <summary>
	/// Subtracts from the CanvasGroup alpha, so repeated calls fade cumulatively until DoReset sets
	/// it back to 1.
	/// </summary>
	public void SetAlpha(float dic)
	{
		canvagrop.alpha -= dic;
	}
	
	public bool Visible
	{
		set 
		{
			bVisible = value;
			// 添加anim动画呈现，为策划美化体验服务
			if (value)
			{
				if (null != anim.clip && !anim.clip.Equals(null))
				{
					anim.enabled = true;
					anim.Play(anim.clip.name);
				}
				mTransfrom.localPosition = OriPos;
			}
			else
			{
				anim.enabled = false;
				anim.Stop();
				mTransfrom.position = new Vector3(0, 20000, 0);
			}
			if (!gameObject.activeSelf && value) gameObject.SetActive(true); 
		}
	} 
	
	public void DoReset()
	{
		m_alpha  = 1;
		m_alphaDic = 0;
		canvagrop.alpha = 1;
		// Scale is set to zero here and nothing in this class raises it again.
		Rect.localScale = Vector3.zero;
		mTransfrom.localPosition = OriPos;
	}
}
