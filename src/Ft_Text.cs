/*
 * Component on each HUD text instance that caches its Text, transforms, optional GradientEffect
 * and Animation in Awake, along with the original colours used to restore it. Ft_HUDText writes
 * the motion and timing fields each frame. SetAlpha and DoReset fade and restore the colours, and
 * visible plays or stops the clip.
 */
using UnityEngine.UI;
using UnityEngine;
 
using QuadeNo;

public class Ft_Text : MonoBehaviour {

	[HideInInspector]
	public string ftname; 
	[HideInInspector]
	public CanvasGroup LayoutRoot; 
	[HideInInspector]
	public Text m_Text;
	[HideInInspector]
	public RectTransform Rect;
	[HideInInspector]
	public Transform mTransfrom;
	[HideInInspector]
	public float poolTime;
	
	GradientEffect gradient;
	
	Color o_Color;
	Color t_Color;
	Color b_Color;
	
	Animation anim;

	Transform targetTransform;
	[HideInInspector]
	public int m_Size;
	[HideInInspector]
	public float Yquickness;
	[HideInInspector]
	public float YquicknessScaleFactor;
	[HideInInspector]
	public Vector3 OrigPos;
	[HideInInspector]
	public float time;
	[HideInInspector]
	public float m_birthTime;
	[HideInInspector]
	public float m_startTime;
	[HideInInspector]
	public float m_alpha;
	[HideInInspector]
	public float m_alphaDic;
	[HideInInspector]
	public string m_path;
	[HideInInspector]
	public string m_text;
	[HideInInspector]
	public FT_Guidance movement;
	[HideInInspector]
	public float Xcountervail;
	[HideInInspector]
	public float Ycountervail;
	[HideInInspector]
	public float movY;
	[HideInInspector]
	public float movX;
	[HideInInspector]
	public string belongKey;

	private bool bVisible = true;
	[HideInInspector]
	public Vector3 offset = Vector3.zero;
	void Awake()
	{
		m_Text = gameObject.GetComponent<Text>();
		Rect = gameObject.GetComponent<RectTransform>();
		mTransfrom = gameObject.GetComponent<Transform>();
		gradient = gameObject.GetComponent<GradientEffect>();
		anim = gameObject.GetComponent<Animation>();

		o_Color = m_Text.color;
		m_alpha = o_Color.a;
		
		if (gradient != null)
		{
			t_Color = gradient.topColor;
		    b_Color = gradient.bottomColor;
		}
		
		m_Text.alignment = TextAnchor.MiddleCenter;
	}
	
	/// <summary>
	/// With a gradient, both gradient colours lose dic alpha per call, so the fade builds up until
	/// DoReset. Without one, the colour is rebuilt from the colour captured in Awake, so the text
	/// alpha is that original minus this call's dic.
	/// </summary>
	public void SetAlpha(float dic)
	{
		if (gradient != null)
		{
			Color tmpBC = gradient.bottomColor;
			tmpBC.a -= dic;
            gradient.bottomColor = tmpBC;
			Color tmpTC = gradient.topColor;
			tmpTC.a -= dic;
            gradient.topColor = tmpTC;
		}
		else
		{
			Color tmp = o_Color; 
		    tmp.a -= dic;
		    m_Text.color = tmp;
		}
	}
	
	public bool visible
	{
		set 
		{
			// bVisible starts true, so the first assignment of true does nothing; hiding also
			// parks the text at world y 20000.
			if (bVisible != value)
			{
				bVisible = value;
				if (value)
				{
					if (null != anim.clip && !anim.clip.Equals(null))
					{
						anim.enabled = true;
						anim.Play(anim.clip.name);
					}
				}
				else
				{
					anim.Stop();
					anim.enabled = false;
					mTransfrom.position = new Vector3(0, 20000, 0);
				}
				if (!gameObject.activeSelf && value) gameObject.SetActive(true); 
			}
		}
	} 
	
	public void DoReset()
	{
		if (gradient != null)
		{
			gradient.topColor = t_Color;
		    gradient.bottomColor = b_Color;
		}
		m_alphaDic = 0; 
		// m_alpha returns to the alpha the text colour had in Awake, which Ft_HUDText fades down
		// from.
		m_alpha = o_Color.a;
	}
	
	public Transform tag_Transform
	{
		get { return targetTransform; }
		set{
            targetTransform = value; 
		}
	}
}
