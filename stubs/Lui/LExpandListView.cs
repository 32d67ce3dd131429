// Stand-in for the Lui UI widget library's expandable list (written from the game's Lua wraps): a vertical list
// of nodes, each with item rows that show below it while it is expanded.
using System.Collections.Generic;
using UnityEngine;

namespace Lui
{
    public class LExpandNode : MonoBehaviour
    {
        public bool expanded;
        /// <summary>The rows shown under the node while it is expanded.</summary>
        public List<GameObject> items = new List<GameObject>();
    }

    public class LExpandListView : LScrollView
    {
        /// <summary>Nodes and items a node that prepare makes.</summary>
        public int nodeNum;
        public int nodeItemNum;
        public GameObject cell_tpl;
        public GameObject cell_sub_tpl;

        readonly List<LExpandNode> m_Nodes = new List<LExpandNode>();

        public void expand(int index) { getExpandableNodeAtIndex(index).expanded = true; updateNodesPosition(); }
        public void collapse(int index) { getExpandableNodeAtIndex(index).expanded = false; updateNodesPosition(); }

        public void insertExpandableNodeAtLast(LExpandNode node) { Insert(node, m_Nodes.Count); }
        public void insertExpandableNodeAtFront(LExpandNode node) { Insert(node, 0); }
        void Insert(LExpandNode node, int index)
        {
            node.transform.SetParent(container.transform, false);
            foreach (var item in node.items) item.transform.SetParent(container.transform, false);
            m_Nodes.Insert(index, node);
        }

        public void removeExpandNode(LExpandNode node) { removeExpandNodeAtIndex(m_Nodes.IndexOf(node)); }
        public void removeExpandNodeAtIndex(int index)
        {
            if (index < 0 || index >= m_Nodes.Count) return;
            var node = m_Nodes[index];
            m_Nodes.RemoveAt(index);
            foreach (var item in node.items) Destroy(item);
            Destroy(node.gameObject);
        }
        public void removeLastExpandNode() { removeExpandNodeAtIndex(m_Nodes.Count - 1); }
        public void removeFrontExpandNode() { removeExpandNodeAtIndex(0); }
        public void removeAllExpandNodes() { while (m_Nodes.Count > 0) removeLastExpandNode(); }

        public List<LExpandNode> getExpandableNodes() { return m_Nodes; }
        public int getExpandableNodeCount() { return m_Nodes.Count; }
        public LExpandNode getExpandableNodeAtIndex(int index) { return index >= 0 && index < m_Nodes.Count ? m_Nodes[index] : null; }

        /// <summary>Makes nodeNum nodes from cell_tpl, each with nodeItemNum items from cell_sub_tpl.</summary>
        public void prepare()
        {
            removeAllExpandNodes();
            for (int i = 0; i < nodeNum; i++)
            {
                var go = Instantiate(cell_tpl);
                go.SetActive(true);
                var node = go.GetComponent<LExpandNode>();
                if (!node) node = go.AddComponent<LExpandNode>();
                for (int j = 0; j < nodeItemNum; j++) node.items.Add(Instantiate(cell_sub_tpl));
                insertExpandableNodeAtLast(node);
            }
        }

        /// <summary>Lays out the nodes top down, the items of an expanded node under it, and sizes the container.</summary>
        public void updateNodesPosition()
        {
            float y = 0f, width = ViewSize.x;
            foreach (var node in m_Nodes)
            {
                y = Place(node.gameObject, y, true);
                foreach (var item in node.items) y = Place(item, y, node.expanded);
            }
            setContainerSize(new Vector2(width, y));
        }

        float Place(GameObject go, float y, bool show)
        {
            go.SetActive(show);
            if (!show) return y;
            var rt = go.GetComponent<RectTransform>();
            rt.anchorMin = rt.anchorMax = rt.pivot = new Vector2(0f, 1f);
            rt.anchoredPosition = new Vector2(0f, -y);
            return y + rt.rect.height;
        }

        public void reloadData()
        {
            updateNodesPosition();
            setContentOffsetToTop();
        }
    }
}
