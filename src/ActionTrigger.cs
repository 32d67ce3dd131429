using UnityEngine.Events;

/// <summary>
/// A Trigger that hands each firing (Enter or Exit) to action, which Lua can set.
/// </summary>
public class ActionTrigger : Trigger
{
	public UnityAction<Trigger.TriggerMode> action;

	protected override void OnTrigger(TriggerMode happened)
	{
		if (action != null)
		{
			action(happened);
		}
	}
}
