/*
 * Shows a queue of floating experience texts that rise, fade and return to a local pool. Create
 * takes an instance and parks it in Waittexts with a staggered start time. Update moves due
 * entries into texts, pushes every active text upward while keeping neighbours apart, and fades
 * them out. Faded texts go to poolList through DeathOne, and pooled ones idle for over 30 unscaled
 * seconds are destroyed. Hide empties the active list and blocks Create until Show.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using QuadeNo.Managers;

public class Ft_ExpShow : MonoBehaviour {

	Transform parentTransfrom;

	void Awake()
	{
		parentTransfrom = gameObject.GetComponent<Transform>();
	}
	
	private string resTxtPath = "Prefabs/UI/FightTexts/texts/FightExpTxt.prefab";
	
	private float _resolution;
	
	List<Ft_ExpText> texts = new List<Ft_ExpText>();
	
	List<Ft_ExpText> Waittexts = new List<Ft_ExpText>();
	
	private float speed = 1.0f;
	public float alphaSpeed = 100f;

	public void SetSpeed(float sp)
	{
		speed = sp;
	}

	private bool isHide = false;
	
	public float spdFactorFast = 160;
	public float spdFactorNormal = 145;
	public float spdFactorLow = 130;
	public float gap = 30f;
	
	/// <summary>
	/// Picks the rise speed from the active count: with 4 active texts and _resolution 1, speed
	/// becomes 145. _resolution is only assigned here, so it stays 1. A value from SetSpeed is
	/// replaced on the next Create.
	/// </summary>
	void UpdateSpeed()
	{
		if (_resolution == 0) 
		{ 
			_resolution = 1.0f;
		}
		if (texts.Count >= 6)
		{
			speed = spdFactorFast * _resolution; 
		}
		else if (texts.Count >= 3)
		{
			speed = spdFactorNormal * _resolution; 
		}
		else
		{
			speed = spdFactorLow * _resolution;
		}
	}
	
	List<Ft_ExpText> poolList = new List<Ft_ExpText>();
	
	void Update()
	{
		float time = Time.unscaledTime;
		
		if (Time.frameCount % 9 == 0)
		{
			for (int i = 0;i<poolList.Count;i++)
			{
				if (time - poolList[i].poolTime > 30)
			    {
					GameObject.Destroy(poolList[i].gameObject); 
					poolList.RemoveAt(i); 
					i--; 
				} 
			}    
		} 
		
		for (int i = 0; i < Waittexts.Count;i++)
		{
			if (time >= Waittexts[i].m_startTime)
			{
				Waittexts[i].Visible = true;
				Waittexts[i].DoReset();
				Waittexts[i].m_birthTime = Time.unscaledTime; 
			    texts.Add(Waittexts[i]);
			    Waittexts.RemoveAt(i);
			    // The break lets at most one waiting text start per frame, on top of its Timegap
			    // stagger.
			    break;
			} 
		}
		
		float PixelOffset = speed * Time.deltaTime; 
		float trueAlphaSpeed = (alphaSpeed / 100) * Time.deltaTime;
		
		for (int i = texts.Count - 1; i >= 0; i--)
		{
			 // texts[i - 1] was added earlier and sits higher; if it is less than gap above
			 // texts[i], it is pushed up by the shortfall, e.g. spacing 20 with gap 30 moves it up
			 // 10.
			 if (i > 0)
		     {
				 Vector3 l_position = texts[i - 1].mTransfrom.localPosition;    
			     float spacing = l_position.y - texts[i].mTransfrom.localPosition.y; 
			     if (spacing < gap)
			     {
			           texts[i - 1].mTransfrom.localPosition = (l_position + new Vector3(0,(gap - spacing),0));          
				 }
		     }
			 
			  // Fading starts one unscaled second after the text starts. With alphaSpeed 100 each
			  // frame removes deltaTime of alpha, so m_alpha falls from 1 to the 0.6 cutoff in
			  // about 0.4 seconds.
			  if (time - texts[i].m_birthTime > 1f)
		 	  {
			       texts[i].m_alphaDic = trueAlphaSpeed;
			       texts[i].m_alpha -= trueAlphaSpeed;
			       if (texts[i].m_alpha <= 0.6f)
			       {
			            DeathOne(texts[i]);
			            texts.RemoveAt(i); 
				        i--;  
				        continue;  
			       }
			       else
			       {
			            texts[i].SetAlpha( trueAlphaSpeed);
			       }
		      }
			  texts[i].mTransfrom.localPosition = (texts[i].mTransfrom.localPosition + new Vector3(0,PixelOffset,0))
			  ;
		}
	}
	
	public void Create(string str , float ox,float oy,float Timegap = 0.2f)
	{
		if (isHide)
		{
			return;
		} 
		Ft_ExpText obj = GetMTextObj(); 
		if (!obj)
		{
		    return; 
		} 
		
		obj.m_birthTime = Time.unscaledTime;
	    // Each pending text delays the new one by Timegap, e.g. two waiting with the default 0.2
	    // start it 0.4 seconds from now.
	    obj.m_startTime = Time.unscaledTime + Waittexts.Count * Timegap;
		                       
		obj.m_text = str;
		obj.OriPos = new Vector3(ox,oy,0);
		obj.DoReset();
		if (obj.m_Text.text != str)
		{ 
		    obj.m_Text.text = str; 
		}
		
		Waittexts.Add(obj); 
		
		obj.Visible = false;
		
		UpdateSpeed();
	}
	
	/// <summary>
	/// 获得预设对象
	/// </summary>
	/// <returns>预设对象.</returns>
	public Ft_ExpText GetMTextObj()
	{ 
		if (poolList.Count > 0)
		{ 
			Ft_ExpText obj = poolList[0];
			poolList.RemoveAt(0);
			return obj;
		}
		// With no pooled instance an async load is queued that pushes the prefab into the pool
		// manager for a later call, and null is returned so Create drops this text.
		GameObject	_go = Manager<PoolManager>.Instance.PopGobj (resTxtPath); 
		if (_go == null)
		{
			Manager<ResourceManager>.Instance.LoadAsyncQueue(resTxtPath, typeof(Object), (go) =>{
				var obj = go as GameObject;
				Manager<PoolManager>.Instance.PushGObj(resTxtPath, obj, -1); 
			}); 
		}
		if (!_go)
		{
			return null;
		}
		Ft_ExpText m_text = _go.GetComponent<Ft_ExpText>(); 
		m_text.mTransfrom.SetParent(parentTransfrom,false);
		return m_text;
	}
	
	void DeathOne(Ft_ExpText f_text)
	{
		f_text.DoReset();
		f_text.Visible = false;
		f_text.poolTime = Time.unscaledTime;
		poolList.Add(f_text);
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
	
	public void CleanAll()
	{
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
