/*
 * Spawns floating texts that track a world transform and drift away from it while fading. Create
 * reuses or loads an Ft_Text for a prefab path under basePath, fills in its motion settings and
 * adds it to texts. Update moves each text in its FT_Guidance direction at a speed from speedCurve
 * and projects the target through the scene camera and the camera named UICamera into the parent's
 * local space. It fades each text after FadeDelayTime. Faded texts, and those whose target is
 * gone, go to loopPool (one list per path) through DeathOne.
 */
using UnityEngine;
using System.Collections.Generic; 
using QuadeNo.Managers;
using UnityEngine.UI;
 
public class Ft_HUDText : MonoBehaviour {

	Transform parentTransfrom;

	void Awake()
	{
		parentTransfrom = gameObject.GetComponent<Transform>();
	}

    public string nName;

    public float FadeDelayTime;

    [Space(10)]

    public float FadeSpeed;

    public float HideDistance;

    public AnimationCurve speedCurve = new AnimationCurve(new Keyframe(0f, 0f), new Keyframe(3f, 40f));
	
	float moveSpeed = 0f;

    public bool fllowTarget = true;

	public Vector3 Offset = Vector3.zero;

    public Vector3 OffsetB = Vector3.zero;

    public float floatSpeed = 20;
	
	public bool AutoDirection = true;

    [Range(0, 180)]

    public float MaxViewAngle;
	
	/// <summary>
	/// One parent transform per prefab path, created under this object the first time that path is
	/// loaded.
	/// </summary>
	Dictionary<string,Transform> ftParents = new Dictionary<string, Transform>();
	
	List<Ft_Text> texts = new List<Ft_Text>();
	
	Dictionary<string,List<Ft_Text>> loopPool = new Dictionary<string,List<Ft_Text>>();

	private Camera MCamera;

    public Camera m_Cam
    {
        get
        {
            if (MCamera == null)
            {
                // Camera.current is used only when there is no main camera; the result is kept
                // until it is destroyed or replaced through the setter.
                MCamera = (Camera.main != null ? Camera.main : Camera.current);
            }
            return MCamera;
        }
        set
        {
            MCamera = value;
        }
    }
	
	void DeathOne(Ft_Text f_text)
	{
		f_text.visible = false;
		f_text.poolTime = Time.unscaledTime;
		f_text.DoReset();
		
		var key = f_text.m_path; 
		
		if (!loopPool.ContainsKey(key))
		{
			loopPool[key] = new List<Ft_Text>();
		} 
		loopPool[key].Add(f_text);
	}
	
	private bool isHide = false;
	
	/// <summary>
	/// Disabling recycles every active text and sets isHide, so Update and Create do nothing until
	/// Show is called.
	/// </summary>
	void OnDisable()
	{
		isHide = true;
		for (int i = 0;i<texts.Count;i++)
		{
			DeathOne(texts[i]); 
		}
		texts.Clear();
	}

 
	Vector3 Lposition = Vector3.zero;
	
	int countNum = 1;
	private string basePath = "Prefabs/UI/FightTexts/texts/";

 
    // Update is called once per frame
    void Update()
    {
		if (isHide) return;
		if (m_Cam == null) return;
        float time = Time.unscaledTime;
		// Pool cleanup runs only on every ninth frame while no text is active. The break removes
		// at most one expired instance per path per pass, and the return skips the rest of that
		// frame.
		if (Time.frameCount % 9 == 0 && texts.Count == 0 && loopPool.Count > 0)
		{
			foreach (var pool in loopPool)
			{
				for (int i = 0;i<pool.Value.Count;i++)
				{
					if (time - pool.Value[i].poolTime >= 30)
					{
						Object.Destroy(pool.Value[i].gameObject);
						pool.Value.RemoveAt(i);
						i--; 
						break;
					} 
				}    
			} 
			return;
		}
        // FadeSpeed is in hundredths per second: FadeSpeed 50 at deltaTime 0.02 removes 0.01 alpha
        // this frame.
        float spdA = FadeSpeed / 100;
        float alpha = (Time.deltaTime * spdA);
		
        for (int i = 0; i < texts.Count; i++)
        {
			// A destroyed target compares equal to null in Unity, so such texts are recycled
			// before any position math.
			if (texts[i].tag_Transform == null)
			{
				DeathOne(texts[i]);
				texts.RemoveAt(i); 
				i--;
				continue;
			}
			
            if (time < texts[i].m_startTime)
            {
				continue;
			}
			
			// The visible setter acts only on a change, so setting it every frame replays the clip
			// only on the first frame after m_startTime.
			texts[i].visible = true;
			
            if (time - texts[i].m_startTime > FadeDelayTime)
            {
                texts[i].m_alphaDic = alpha;
				
                texts[i].m_alpha -= alpha;

                if (texts[i].LayoutRoot != null)
                {
                    texts[i].LayoutRoot.alpha = texts[i].m_alpha;
                }
            }
			
            // m_alpha starts at the colour's original alpha, so a text lasts FadeDelayTime plus
            // however long FadeSpeed needs to bring it to 0.1.
            if (texts[i].m_alpha <= 0.1f)
            {
				DeathOne(texts[i]);
				texts.RemoveAt(i); 
				i--;
				continue;
            }
            
			float movY = texts[i].movY;
            float movX = texts[i].movX;
		    float changeTime = 0.25f;
			
		    texts[i].Yquickness += Time.deltaTime *  texts[i].YquicknessScaleFactor;
            float dTime = (time - texts[i].time);
			// Drift accumulates in Xcountervail and Ycountervail, and Yquickness (growing by
			// YquicknessScaleFactor per second) scales only the vertical part. With a curve value
			// of 20, floatSpeed 20, deltaTime 0.02, movY 1 and Yquickness 1, an Up text gains 0.02
			// × 400 × 0.25 = 2 units that frame.
			moveSpeed = speedCurve.Evaluate(dTime) * floatSpeed;
			 
			switch(texts[i].movement)
			{
				case FT_Guidance.Up:
				     texts[i].Ycountervail += Time.deltaTime * moveSpeed * movY * changeTime * texts[i].Yquickness;
				     break; 
				case FT_Guidance.Down:
				     texts[i].Ycountervail -= Time.deltaTime * moveSpeed * movY * changeTime * texts[i].Yquickness;
				     break;
				case FT_Guidance.Left:
				     texts[i].Xcountervail -= Time.deltaTime * moveSpeed * movX * changeTime;
				     break;
				case FT_Guidance.Right:
				     texts[i].Xcountervail += Time.deltaTime * moveSpeed * movX * changeTime;
				     break;
				case FT_Guidance.RightUp:
			         texts[i].Ycountervail += Time.deltaTime * moveSpeed * movY * changeTime * texts[i].Yquickness;
				     texts[i].Xcountervail += Time.deltaTime * moveSpeed * movX * changeTime;
				     break;
				case FT_Guidance.RightDown:
				     texts[i].Ycountervail -= Time.deltaTime * moveSpeed * movY * changeTime * texts[i].Yquickness;
				     texts[i].Xcountervail += Time.deltaTime * moveSpeed * movX * changeTime;
				     break;
				case FT_Guidance.LeftUp:
				     texts[i].Ycountervail += Time.deltaTime * moveSpeed * movY * changeTime * texts[i].Yquickness;
				     texts[i].Xcountervail -= Time.deltaTime * moveSpeed * movX * changeTime;
				     break;
				case FT_Guidance.LeftDown:
				     texts[i].Ycountervail -= Time.deltaTime * moveSpeed * movY * changeTime * texts[i].Yquickness;
				     texts[i].Xcountervail -= Time.deltaTime * moveSpeed * movX * changeTime;
				     break;
			}
			
			Vector3 target;
			if (fllowTarget)
			{
				target = texts[i].tag_Transform.position + texts[i].offset;
			}
			else
			{
				target = texts[i].OrigPos + texts[i].offset;
			}
			
			Vector3 worldToUI = WorldToUI(target); 
			// The UI-camera world point is converted into the parent's local space, the
			// accumulated drift is added, and z is taken from the world point.
			Vector3 localPosition = texts[i].mTransfrom.parent.InverseTransformPoint(worldToUI);
			Lposition.x = localPosition.x + texts[i].Xcountervail;
			Lposition.y = localPosition.y + texts[i].Ycountervail;
			Lposition.z = worldToUI.z;
			texts[i].mTransfrom.localPosition = Lposition;
			
			texts[i].SetAlpha(texts[i].m_alphaDic);			
        }
    }
	
	Camera UiCamera;

    /// <summary>
    /// Projects a world point to screen space with the scene camera, then back into world space
    /// with the UI camera, which is looked up by name once and cached.
    /// </summary>
    public Vector3 WorldToUI(Vector3 point)
    {
        Vector3 pos = m_Cam.WorldToScreenPoint(point);
		
		if (UiCamera == null)
		{
			UiCamera = GameObject.Find("UICamera").GetComponent<Camera>(); 
		}
		
        return UiCamera.ScreenToWorldPoint(pos);
    }
	
	
	public void Create(string path,string text, Transform trans,int size,float yAcceleration,float
	                   yAccelerationScaleFactor ,FT_Guidance movement,string belone = "" , float movX = 1,float movY = 1)
	{
		if (isHide)
		{
			return;
		} 
		
		path =  basePath + path;

		Ft_Text obj = GetMTextObj(path); 
		
		if (!obj)
		{
		    return;
		}
		
		obj.ftname = "ft___" + countNum;
		
		obj.DoReset();
		obj.belongKey = belone;
		
		obj.m_path = path;
		
		obj.visible = false;
		
		obj.tag_Transform = trans;
		
		obj.m_text = text;
		
		obj.m_Size =  size;
		
		obj.OrigPos = trans.position;
		
		obj.movement = movement;
		
		obj.Yquickness = yAcceleration;
		
		obj.YquicknessScaleFactor = yAccelerationScaleFactor;
		
		// Each axis of the spawn offset is drawn between Offset and OffsetB, so equal vectors give
		// a fixed offset.
		float XoffSet = Random.Range (Offset.x, OffsetB.x);
		float YoffSet = Random.Range (Offset.y, OffsetB.y);
		float ZoffSet = Random.Range (Offset.z, OffsetB.z);
		
		obj.offset = new Vector3(XoffSet,YoffSet,ZoffSet);
		obj.Rect.anchoredPosition = Vector2.zero;

		obj.Xcountervail = 0;
		obj.Ycountervail = 0;
		
		obj.movX = movX;
		
		// A movX or movY other than 1 becomes a random float between 1 and that value, e.g. 3
		// gives something from 1 to 3.
		if (movX != 1)
		{
			obj.movX = Random.Range (1, movX);
		}
		
		obj.movY = movY;
		
		if (movY != 1)
		{
			obj.movY = Random.Range (1, movY);
		}

	 
		
        obj.m_startTime = Time.unscaledTime;
        obj.m_birthTime = Time.unscaledTime;
		
		obj.time = Time.unscaledTime;
		
        // Font size is about half of size: 30 gives (int)15.25 = 15.
        int fontSize = (int)((0.5f + size) * 0.5f);

        obj.m_Text.fontSize = fontSize;
		
		if (obj.m_Text.text != text)
		{ 
		    obj.m_Text.text = text;
		}
		 
		countNum++;
		
		texts.Add(obj);
	}

 
	/// <summary>
	/// 获得预设对象
	/// </summary>
	/// <returns>预设对象.</returns>
	Ft_Text GetMTextObj(string path)
	{
		//判断有没有匹配的预制对象
		if (loopPool.ContainsKey(path) && loopPool[path].Count > 0)
		{
			Ft_Text obj = loopPool[path][0];
			loopPool[path].RemoveAt(0);
			// Pooled entries whose GameObject was destroyed are discarded until a live one is
			// found. If the list runs out, loading falls through to the pool manager.
			while (obj == null || obj.gameObject == null || obj.gameObject.Equals(null))
			{
				obj = null;
				if (loopPool[path].Count == 0)
				{
					break;
				}
				
				obj = loopPool[path][0];
				loopPool[path].RemoveAt(0);
            }

			if (obj != null)
			{
				return obj;
			}
		}
        GameObject _go = Manager<PoolManager>.Instance.PopGobj(path);
		
		if (_go == null)
		{
            #region 创建新对象
            // Depending on the version number, the instance comes either from the resource
            // manager's pool load or from a cached prefab. If no prefab is cached, an async load
            // is queued that pushes it into the pool manager for a later call, and null is
            // returned now.
            if (QuadeNo.Util.GetVerNum() >= 180)
            {
                _go = Manager<ResourceManager>.Instance.LoadFormPoolGobj(path, typeof(GameObject));
            }
            else
            {
				object cachedPrefab = Manager<ResourceManager>.Instance.GetCacheObject(path); 
				if (cachedPrefab != null)
				{
					_go = Object.Instantiate(cachedPrefab as GameObject);
				}
				else
				{

					Manager<ResourceManager>.Instance.LoadAsyncQueue(path, typeof(Object), (go) =>
					{
						var _gobj = go as GameObject;
						Manager<PoolManager>.Instance.PushGObj(path, _gobj, -1);
					}, true);
				}
            }
			#endregion
		}
		
		if (!_go)
		{
			return null;
		}
		
		Ft_Text m_text = _go.GetComponent<Ft_Text>();
		
		if (!ftParents.ContainsKey(path))
		{
		    GameObject gObj = new GameObject();
		    gObj.name = "parent_" + m_text.name; 
			
			gObj.transform.SetParent(parentTransfrom);
			gObj.transform.localPosition = Vector3.zero;
			gObj.transform.localScale = Vector3.one; 
			
		    ftParents.Add(path,gObj.transform); 
		}
		
		m_text.transform.SetParent(ftParents[path],false);
		
		return m_text;
	}
	
	public void Hide()
	{
		CleanAll();
		isHide = true;
	}

	public void Show()
	{
		isHide = false;
	}
	
	/// <summary>
	/// CleanAll also sets isHide, so afterwards Create and Update do nothing until Show.
	/// </summary>
	public void CleanAll()
	{
		isHide = true;
		for (int i = 0; i < texts.Count; i++)
		{
			DeathOne(texts[i]);
			texts[i].gameObject.SetActive(false);
			texts.RemoveAt(i);
			i--;
			continue;
		}
	}
	
}
