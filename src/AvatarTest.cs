/*
 * Draws four immediate-mode buttons on screen, each of which swaps one avatar part on this
 * object's AvatarAgent. The part is a new copy of the prefab assigned in the matching field, or
 * null if that field is unset.
 */
using UnityEngine;
using System.Linq.Expressions;
using QuadeNo;

[RequireComponent(typeof(AvatarAgent))]

public class AvatarTest : MonoBehaviour {

	public GameObject body;
	public GameObject weapon;
	public GameObject wing;
	public GameObject mount;

	private AvatarAgent avatarAgent;
	public AvatarAgent AvatarAgent
	{
		get
		{
			// The component is looked up only on first access and then cached; RequireComponent
			// makes sure one is attached alongside.
			if(null == avatarAgent)
			{
				avatarAgent = GetComponent<AvatarAgent>();
			}
			return avatarAgent;
		}
	}
	
	
	public void OnGUI () {
		
		if(GUILayout.Button("改变身体",GUILayout.Width(100),GUILayout.Height(50)))
		{
			// Each click instantiates a fresh copy of the prefab, so repeated clicks create new
			// objects.
			AvatarAgent.SetPart(AvatarPartEnum.Body,null == body?null:GameObject.Instantiate(body),string.Empty);
		}
		if(GUILayout.Button("改变武器",GUILayout.Width(100),GUILayout.Height(50)))
		{
			AvatarAgent.SetPart(AvatarPartEnum.Weapon,null == weapon?null:GameObject.Instantiate(weapon),string.Empty);
		}
		if(GUILayout.Button("改变坐骑",GUILayout.Width(100),GUILayout.Height(50)))
		{
			AvatarAgent.SetPart(AvatarPartEnum.Mount,null == mount?null:GameObject.Instantiate(mount),string.Empty);
		}
		if(GUILayout.Button("改变翅膀",GUILayout.Width(100),GUILayout.Height(50)))
		{
			AvatarAgent.SetPart(AvatarPartEnum.Wing,null == wing?null:GameObject.Instantiate(wing),string.Empty);
		}
	}
}
