// Stand-in for the Lui UI widget library's list view (written from the game's Lua wraps): nodes of any size laid
// one after another along the scroll direction; removed nodes wait, hidden, in a pool per node type for
// dequeueItem.
using System.Collections.Generic;
using UnityEngine;

namespace Lui
{
    public class LListNode
    {
        public GameObject obj;
        /// <summary>The kind of node, the key of its pool.</summary>
        public int type;
        public LListNode(GameObject obj, int type) { this.obj = obj; this.type = type; }
    }

    public class LListView : LScrollView
    {
        /// <summary>The pivot given to the nodes of a horizontal and of a vertical list.</summary>
        public static Vector2 HorizontalNodeAnchorPoint = new Vector2(0f, 1f);
        public static Vector2 VerticalNodeAnchorPoint = new Vector2(0f, 1f);

        /// <summary>Most nodes kept; inserting past it removes the node at the other end (0: no limit).</summary>
        public int limitNum;
        /// <summary>reloadData shows the top (or left) of the list instead of its end.</summary>
        public bool reloadTop = true;
        /// <summary>Keeps the nodes out of sight active.</summary>
        public bool alwaysActive;

        readonly List<LListNode> m_Nodes = new List<LListNode>();
        readonly Dictionary<int, List<LListNode>> m_Free = new Dictionary<int, List<LListNode>>();

        public List<LListNode> nodeList { get { return m_Nodes; } }
        public Dictionary<int, List<LListNode>> freeDic { get { return m_Free; } }

        public GameObject getNodeAtIndex(int index) { return index >= 0 && index < m_Nodes.Count ? m_Nodes[index].obj : null; }
        public int getIndexByObject(GameObject obj)
        {
            int i = m_Nodes.FindIndex(n => n.obj == obj);
            return i < 0 ? INVALID_INDEX : i;
        }

        public void insertNodeAtLast(GameObject obj, int type) { insertNode(obj, m_Nodes.Count, type); }
        public void insertNodeAtFront(GameObject obj, int type) { insertNode(obj, 0, type); }
        public void insertNode(GameObject obj, int index, int type)
        {
            obj.transform.SetParent(container.transform, false);
            obj.SetActive(true);
            m_Nodes.Insert(Mathf.Clamp(index, 0, m_Nodes.Count), new LListNode(obj, type));
            if (limitNum > 0 && m_Nodes.Count > limitNum)
            {
                if (index >= m_Nodes.Count - 1) removeFrontNode(); else removeLastNode();
            }
        }

        public void removeNodeAtIndex(int index)
        {
            if (index < 0 || index >= m_Nodes.Count) return;
            var node = m_Nodes[index];
            m_Nodes.RemoveAt(index);
            node.obj.SetActive(false);
            List<LListNode> pool;
            if (!m_Free.TryGetValue(node.type, out pool)) m_Free[node.type] = pool = new List<LListNode>();
            pool.Add(node);
        }
        public void removeNode(GameObject obj) { removeNodeAtIndex(getIndexByObject(obj)); }
        public void removeFrontNode() { removeNodeAtIndex(0); }
        public void removeLastNode() { removeNodeAtIndex(m_Nodes.Count - 1); }
        public void removeAllNodes() { while (m_Nodes.Count > 0) removeLastNode(); }

        /// <summary>A node of the type removed earlier, taken out of its pool, or null.</summary>
        public GameObject dequeueItem(int type)
        {
            List<LListNode> pool;
            if (!m_Free.TryGetValue(type, out pool) || pool.Count == 0) return null;
            var node = pool[pool.Count - 1];
            pool.RemoveAt(pool.Count - 1);
            return node.obj;
        }

        /// <summary>Lays the nodes out in order, sizes the container to them and shows the top or the end.</summary>
        public void reloadData()
        {
            bool horizontal = direction == ScrollDirection.HORIZONTAL;
            float pos = 0f, across = 0f;
            foreach (var node in m_Nodes)
            {
                var rt = node.obj.GetComponent<RectTransform>();
                rt.anchorMin = rt.anchorMax = new Vector2(0f, 1f);
                Vector2 pivot = horizontal ? HorizontalNodeAnchorPoint : VerticalNodeAnchorPoint;
                rt.pivot = pivot;
                Vector2 size = rt.rect.size;
                rt.anchoredPosition = horizontal
                    ? new Vector2(pos + size.x * pivot.x, -size.y * (1f - pivot.y))
                    : new Vector2(size.x * pivot.x, -pos - size.y * (1f - pivot.y));
                pos += horizontal ? size.x : size.y;
                across = Mathf.Max(across, horizontal ? size.y : size.x);
            }
            setContainerSize(horizontal ? new Vector2(pos, Mathf.Max(across, ViewSize.y)) : new Vector2(Mathf.Max(across, ViewSize.x), pos));
            if (reloadTop) { setContentOffsetToTop(); setContentOffsetToLeft(); }
            else if (horizontal) setContentOffsetToRight();
            else setContentOffsetToBottom();
        }

        protected override void OnScrolled()
        {
            if (alwaysActive || m_Nodes.Count == 0) return;
            Rect view = new Rect(-getContentOffset().x, -getContentOffset().y - ViewSize.y, ViewSize.x, ViewSize.y);
            foreach (var node in m_Nodes)
            {
                var rt = node.obj.GetComponent<RectTransform>();
                Rect r = rt.rect;
                r.position += rt.anchoredPosition;
                node.obj.SetActive(r.Overlaps(view));
            }
        }

        Vector2 OffsetOf(GameObject cell)
        {
            var rt = cell.GetComponent<RectTransform>();
            Rect r = rt.rect;
            return direction == ScrollDirection.HORIZONTAL ? new Vector2(-(rt.anchoredPosition.x + r.xMin), 0f) : new Vector2(0f, -(rt.anchoredPosition.y + r.yMax));
        }

        /// <summary>Scrolls at the speed (pixels per second) until the node is at the top (or left) of the view.</summary>
        public void scrollToCell(GameObject cell, float speed)
        {
            Vector2 to = OffsetOf(cell);
            setContentOffsetInDuration(to, speed > 0f ? (to - getContentOffset()).magnitude / speed : 0f);
        }
        /// <summary>Puts the node at the top (or left) of the view at once; the speed is not used.</summary>
        public void jumpToCell(GameObject cell, float speed) { setContentOffset(OffsetOf(cell)); }
    }
}
