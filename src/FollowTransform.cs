using UnityEngine;

/// <summary>
/// Keeps this object on m_Target's position, which Lua can set.
/// </summary>
public class FollowTransform : FXBehaviour
{
	public Transform m_Target;

	void LateUpdate()
	{
		if (m_Target != null)
		{
			CacheTransform.position = m_Target.position;
		}
	}
}
