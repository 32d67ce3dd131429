using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Vertical colour gradient over a UI graphic: each vertex colour is multiplied by the colour between
/// bottomColor and topColor at its height. Ft_Text fades a text by lowering both alphas.
/// </summary>
[AddComponentMenu("UI/Effects/GradientEffect")]
public class GradientEffect : BaseMeshEffect
{
	[SerializeField]
	private Color m_TopColor = Color.white;
	[SerializeField]
	private Color m_BottomColor = Color.black;

	public Color topColor
	{
		get { return m_TopColor; }
		set { m_TopColor = value; if (graphic != null) graphic.SetVerticesDirty(); }
	}

	public Color bottomColor
	{
		get { return m_BottomColor; }
		set { m_BottomColor = value; if (graphic != null) graphic.SetVerticesDirty(); }
	}

	public override void ModifyMesh(VertexHelper vh)
	{
		if (!IsActive() || vh.currentVertCount == 0)
		{
			return;
		}
		UIVertex vertex = new UIVertex();
		float bottom = float.MaxValue, top = float.MinValue;
		for (int i = 0; i < vh.currentVertCount; i++)
		{
			vh.PopulateUIVertex(ref vertex, i);
			bottom = Mathf.Min(bottom, vertex.position.y);
			top = Mathf.Max(top, vertex.position.y);
		}
		float height = top - bottom;
		for (int i = 0; i < vh.currentVertCount; i++)
		{
			vh.PopulateUIVertex(ref vertex, i);
			float t = height > 0 ? (vertex.position.y - bottom) / height : 1f;
			vertex.color = (Color)vertex.color * Color.Lerp(m_BottomColor, m_TopColor, t);
			vh.SetUIVertex(vertex, i);
		}
	}
}
