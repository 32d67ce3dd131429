// Stand-in for the Lui UI widget library's grid views (written from the game's Lua wraps): LGridView shows
// cellsCount cells of one size in rows of cols, making only the cells in sight from cell_tpl and handing each to
// the cell handler (index, cell) to fill; cells that leave the view wait, hidden, to be reused. LGridPageView
// lays its cells out page by page (cols x rows a page) and settles on a page after a drag.
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;

namespace Lui
{
    public class LGridViewCell
    {
        public int index;
        public GameObject obj;
    }

    public class LGridView : LScrollView
    {
        /// <summary>Calls the Lua function with the cell's index and object.</summary>
        internal static UnityAction<int, GameObject> CellHandle(LuaFunction func)
        {
            return (index, cell) =>
            {
                func.BeginPCall();
                func.Push(index);
                func.Push(cell);
                func.PCall();
                func.EndPCall();
            };
        }

        public Vector2 cellsSize = new Vector2(100f, 100f);
        public int cols = 1;
        public int cellsCount;
        /// <summary>Settles on a row after a drag.</summary>
        public bool autoRelocate;
        /// <summary>reloadData fills one cell a frame.</summary>
        public bool isAsyncLoadData;
        public GameObject cell_tpl;
        public UnityAction onReloadComplete;

        readonly List<LGridViewCell> m_Used = new List<LGridViewCell>();
        readonly List<LGridViewCell> m_Freed = new List<LGridViewCell>();
        UnityAction<int, GameObject> m_Handler;
        bool m_Loading;

        public void SetCellHandle(LuaFunction handler) { m_Handler = CellHandle(handler); }

        public List<LGridViewCell> getCells() { return m_Used; }
        public LGridViewCell cellAtIndex(int index) { return m_Used.Find(c => c.index == index); }

        /// <summary>The top-left corner of the cell in the container.</summary>
        public Vector2 cellPositionFromIndex(int index)
        {
            int c = Mathf.Max(1, cols);
            return new Vector2(index % c * cellsSize.x, -(index / c) * cellsSize.y);
        }

        public void insertSortableCell(LGridViewCell cell, int index)
        {
            cell.index = index;
            var rt = cell.obj.GetComponent<RectTransform>();
            rt.SetParent(container.transform, false);
            rt.anchorMin = rt.anchorMax = rt.pivot = new Vector2(0f, 1f);
            rt.anchoredPosition = cellPositionFromIndex(index);
            cell.obj.SetActive(true);
            int at = m_Used.FindIndex(c => c.index > index);
            m_Used.Insert(at < 0 ? m_Used.Count : at, cell);
        }

        /// <summary>Shows the cell at index again as item idx, filled by the handler.</summary>
        public void updateCellAtIndex(int index, int idx)
        {
            var cell = cellAtIndex(index);
            if (cell == null)
            {
                if (m_Freed.Count > 0) { cell = m_Freed[m_Freed.Count - 1]; m_Freed.RemoveAt(m_Freed.Count - 1); }
                else cell = new LGridViewCell { obj = Instantiate(cell_tpl) };
            }
            else m_Used.Remove(cell);
            insertSortableCell(cell, idx);
            if (m_Handler != null) m_Handler(idx, cell.obj);
        }
        public void updateItemAtIndex(int index)
        {
            var cell = cellAtIndex(index);
            if (cell != null && m_Handler != null) m_Handler(index, cell.obj);
        }

        public void removeAllFromUsed()
        {
            foreach (var cell in m_Used) { cell.obj.SetActive(false); m_Freed.Add(cell); }
            m_Used.Clear();
        }
        public void removeAllFromFreed()
        {
            foreach (var cell in m_Freed) Destroy(cell.obj);
            m_Freed.Clear();
        }
        public void Clear()
        {
            removeAllFromUsed();
            removeAllFromFreed();
            cellsCount = 0;
            setContainerSize(Vector2.zero);
        }

        Vector2 RowOffset(int index) { return new Vector2(getContentOffset().x, -cellPositionFromIndex(index).y); }
        public void scrollTopIdx(int index, float duration) { setContentOffsetInDuration(RowOffset(index), duration); }
        public void jumpTopIdx(int index) { setContentOffset(RowOffset(index)); }

        protected override Vector2 AlignedOffset(Vector2 offset)
        {
            offset.y = Mathf.Round(offset.y / cellsSize.y) * cellsSize.y;
            return base.AlignedOffset(offset);
        }

        public void reloadData() { reloadData(false); }
        /// <summary>Sizes the container to the cells, shows the top (moving there in RELOCATE_DURATION when anim)
        /// and fills the cells in sight.</summary>
        public void reloadData(bool anim)
        {
            isAlignCell = autoRelocate;
            removeAllFromUsed();
            int c = Mathf.Max(1, cols), rows = (cellsCount + c - 1) / c;
            setContainerSize(new Vector2(c * cellsSize.x, rows * cellsSize.y));
            if (anim) setContentOffsetInDuration(Vector2.zero, RELOCATE_DURATION);
            else setContentOffset(Vector2.zero);
            if (isAsyncLoadData) StartCoroutine(LoadAsync());
            else { OnScrolled(); if (onReloadComplete != null) onReloadComplete(); }
        }

        IEnumerator LoadAsync()
        {
            m_Loading = true;
            foreach (int index in InSight())
            {
                if (cellAtIndex(index) == null) updateCellAtIndex(-1, index);
                yield return null;
            }
            m_Loading = false;
            OnScrolled();
            if (onReloadComplete != null) onReloadComplete();
        }

        IEnumerable<int> InSight()
        {
            int c = Mathf.Max(1, cols);
            float top = getContentOffset().y;
            int first = Mathf.Max(0, Mathf.FloorToInt(top / cellsSize.y)) * c;
            int last = Mathf.Min(cellsCount - 1, (Mathf.CeilToInt((top + ViewSize.y) / cellsSize.y)) * c - 1);
            for (int i = first; i <= last; i++) yield return i;
        }

        protected override void OnScrolled()
        {
            if (m_Loading || !cell_tpl) return;
            var sight = new List<int>(InSight());
            foreach (var cell in m_Used.ToArray())
            {
                if (sight.Contains(cell.index)) continue;
                m_Used.Remove(cell);
                cell.obj.SetActive(false);
                m_Freed.Add(cell);
            }
            foreach (int index in sight)
                if (cellAtIndex(index) == null) updateCellAtIndex(-1, index);
        }
    }

    public class LGridPageView : LTableView
    {
        public int gridCellsCount;
        public int cols = 1;
        public int rows = 1;
        public Vector2 gridCellsSize = new Vector2(100f, 100f);
        public UnityAction<int> onPageChangedHandler;

        readonly List<GameObject> m_Cells = new List<GameObject>();
        UnityAction<int, GameObject> m_Handler;
        int m_PageIndex, m_PageCount;

        public int pageIndex { get { return m_PageIndex; } }

        public void SetCellHandle(LuaFunction handler) { m_Handler = LGridView.CellHandle(handler); }
        public void SetCellHandle(UnityAction<int, GameObject> handler) { m_Handler = handler; }
        public void setPageChangedHandler(UnityAction<int> handler) { onPageChangedHandler = handler; }

        int PerPage { get { return Mathf.Max(1, cols * rows); } }

        public void updatePageCount()
        {
            m_PageCount = Mathf.Max(1, (gridCellsCount + PerPage - 1) / PerPage);
            setContainerSize(new Vector2(m_PageCount * ViewSize.x, ViewSize.y));
        }

        public void updateGridCellsPosition()
        {
            for (int i = 0; i < m_Cells.Count; i++)
            {
                int page = i / PerPage, inPage = i % PerPage;
                var rt = m_Cells[i].GetComponent<RectTransform>();
                rt.anchorMin = rt.anchorMax = rt.pivot = new Vector2(0f, 1f);
                rt.anchoredPosition = new Vector2(page * ViewSize.x + inPage % cols * gridCellsSize.x, -(inPage / cols) * gridCellsSize.y);
            }
        }

        public void reloadData() { reloadData(false); }
        /// <summary>Makes gridCellsCount cells from cell_tpl, fills each through the handler and lays them out;
        /// with isIncludeBeginCell the view goes back to the first page.</summary>
        public void reloadData(bool isIncludeBeginCell)
        {
            direction = ScrollDirection.HORIZONTAL;
            isAlignCell = true;
            while (m_Cells.Count > gridCellsCount) { Destroy(m_Cells[m_Cells.Count - 1]); m_Cells.RemoveAt(m_Cells.Count - 1); }
            while (m_Cells.Count < gridCellsCount)
            {
                var cell = Instantiate(cell_tpl);
                cell.transform.SetParent(container.transform, false);
                cell.SetActive(true);
                m_Cells.Add(cell);
            }
            for (int i = 0; i < m_Cells.Count; i++) if (m_Handler != null) m_Handler(i, m_Cells[i]);
            updatePageCount();
            updateGridCellsPosition();
            int page = isIncludeBeginCell ? 0 : Mathf.Min(m_PageIndex, m_PageCount - 1);
            setContentOffset(new Vector2(-page * ViewSize.x, 0f));
        }

        protected override Vector2 AlignedOffset(Vector2 offset)
        {
            offset.x = Mathf.Round(offset.x / ViewSize.x) * ViewSize.x;
            return base.AlignedOffset(offset);
        }

        protected override void OnScrolled()
        {
            if (ViewSize.x <= 0f) return;
            int page = Mathf.Clamp(Mathf.RoundToInt(-getContentOffset().x / ViewSize.x), 0, Mathf.Max(0, m_PageCount - 1));
            if (page == m_PageIndex) return;
            m_PageIndex = page;
            if (onPageChangedHandler != null) onPageChangedHandler(page);
        }
    }
}
