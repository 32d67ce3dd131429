using UnityEngine;

/// <summary>
/// An area that reacts when a collider enters or leaves it, as its mode asks; triggerCount counts the
/// times it fired.
/// </summary>
public class Trigger : FXBehaviour
{
	public enum TriggerMode
	{
		Enter,
		Exit,
		EnterExit
	}

	public TriggerMode mode = TriggerMode.Enter;
	public int triggerCount;

	public void OnTriggerEnter(Collider other)
	{
		if (mode == TriggerMode.Enter || mode == TriggerMode.EnterExit)
		{
			Fire(TriggerMode.Enter);
		}
	}

	public void OnTriggerExit(Collider other)
	{
		if (mode == TriggerMode.Exit || mode == TriggerMode.EnterExit)
		{
			Fire(TriggerMode.Exit);
		}
	}

	void Fire(TriggerMode happened)
	{
		triggerCount++;
		OnTrigger(happened);
	}

	protected virtual void OnTrigger(TriggerMode happened)
	{
	}
}
