using UnityEngine;

/// <summary>
/// Each time it is enabled, sets its children to the opposite of Active and, DelayTime seconds later, to
/// Active (e.g. parts of a panel that show up a moment after the panel).
/// </summary>
public class DelayActive : MonoBehaviour
{
	public float DelayTime;
	public bool Active = true;

	public void OnEnable()
	{
		CancelInvoke("ApplyActive");
		SetChildren(!Active);
		Invoke("ApplyActive", DelayTime);
	}

	void ApplyActive()
	{
		SetChildren(Active);
	}

	void SetChildren(bool value)
	{
		foreach (Transform child in transform)
		{
			child.gameObject.SetActive(value);
		}
	}
}
