// Stand-in for LoopScrollRect (the game's fork of the recycling scroll list, compiled into the game assembly): cells come from the game's ScrollResourceManager pool.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// A scroll list whose cells are pooled copies of the prefab <c>prefabName</c>, placed under
    /// <c>content</c>; <c>refreshItemDataFunc(cell, index)</c> fills each. With no screen to scroll,
    /// every one of the <c>totalCount</c> cells is made, in index order.
    /// </summary>
    public abstract class LoopScrollRect : UIBehaviour
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }

        public enum EEndDragType { None, Adsorbent, Inertia }

        public delegate void refreshItemDataDelegate(RectTransform item, int index);

        public delegate void draggingScrollDelegate(bool isDragging);

        public string prefabName;
        public int totalCount;
        RectTransform m_Content;
        /// <summary>The cells' parent: the list's child named <c>Content</c>, as Unity's scroll lists make it.</summary>
        public RectTransform content { get { return m_Content ?? (m_Content = (RectTransform)transform.Find("Content")); } set { m_Content = value; } }
        public RectTransform viewport;
        public bool horizontal = true;
        public MovementType movementType = MovementType.Elastic;
        public EEndDragType endDragType = EEndDragType.Inertia;
        public refreshItemDataDelegate refreshItemDataFunc;

        /// <summary>Called with true/false when a drag starts/ends (no drags happen here).</summary>
        public draggingScrollDelegate draggingScrollFunc;

        /// <summary>The scroll speed; nothing scrolls here, so it only keeps what is set.</summary>
        public Vector2 velocity { get; set; }

        /// <summary>
        /// Returns the cells to the pool and makes cells 0 .. totalCount-1 again. <paramref name="offset"/>
        /// is the index the view starts at; all cells are made anyway.
        /// </summary>
        public void RefillCells(int offset = 0)
        {
            ReturnCells();
            for (int i = 0; i < totalCount; i++) AddCell(i);
        }

        /// <summary>Fills the existing cells again for the current totalCount, adding or returning cells to match it.</summary>
        public void RefreshCells()
        {
            int count = totalCount < 0 ? 0 : totalCount;
            var cells = Cells();
            for (int i = 0; i < cells.Count; i++)
            {
                if (i >= count) ScrollResourceManager.Instance.ReturnObjectToPool(cells[i].gameObject);
                else if (refreshItemDataFunc != null) refreshItemDataFunc(cells[i], i);
            }
            for (int i = cells.Count; i < count; i++) AddCell(i);
        }

        /// <summary>Returns every cell to the pool and sets totalCount to 0.</summary>
        public void ClearCells()
        {
            totalCount = 0;
            ReturnCells();
        }

        private void AddCell(int index)
        {
            // A list from a placeholder prefab lost the cell prefab's name set in the inspector: its cells are placeholders named after the list.
            GameObject cell = ScrollResourceManager.Instance.GetObjectFromPool(prefabName ?? name + "Cell");
            cell.transform.SetParent(content, false);
            cell.SetActive(true);
            if (refreshItemDataFunc != null) refreshItemDataFunc((RectTransform)cell.transform, index);
        }

        private System.Collections.Generic.List<RectTransform> Cells()
        {
            var cells = new System.Collections.Generic.List<RectTransform>();
            for (int i = 0; i < content.childCount; i++) cells.Add((RectTransform)content.GetChild(i));
            return cells;
        }

        private void ReturnCells()
        {
            var cells = Cells();
            for (int i = cells.Count - 1; i >= 0; i--) ScrollResourceManager.Instance.ReturnObjectToPool(cells[i].gameObject);
        }
    }

    public class LoopVerticalScrollRect : LoopScrollRect
    {
    }

    public class LoopHorizontalScrollRect : LoopScrollRect
    {
    }
}
