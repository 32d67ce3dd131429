/*
 * Mesh effect that spreads UI text by shifting each quad right by _textSpacing times its index,
 * leaving the first quad in place.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

[AddComponentMenu("UI/Effects/TextSpacing")]
public class TextSpacing : BaseMeshEffect {
	public float _textSpacing = 1;

	public override void ModifyMesh(VertexHelper vh) {
		if (!this.IsActive() || vh.currentVertCount == 0) {
			return;
		}
        List<UIVertex> _vertexs = new List<UIVertex>();
        vh.GetUIVertexStream(_vertexs);
        int indexCount = vh.currentIndexCount;

        UIVertex vertex;
        for (int i = 6; i < indexCount;i++)
        {
            vertex = _vertexs[i];
            vertex.position += new Vector3(_textSpacing * (i / 6), 0.0f);

            _vertexs[i] = vertex;
            // The stream holds six entries per quad over four shared vertices. Entries 0-2 map to
            // vertices 0-2 and entry 4 maps to vertex 3, so i=10 writes vertex 7.
            if (i % 6 <= 2)
                vh.SetUIVertex(vertex, i / 6 * 4 + (i % 6));
            if (i % 6 == 4)
                vh.SetUIVertex(vertex, i / 6 * 4 + (i % 6) - 1);
        }
       
	}
}
