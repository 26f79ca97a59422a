using System.Collections.Generic;

namespace SanXiao_Sand_Table
{
    /// <summary>
    /// Finds the groups on the board: cards standing alone on their cells, joined left, right, up or
    /// down to cards that are the same (SanXiaoCard.IsSame: same career and quality). Cells a group
    /// took in stay marked until ReSet, so one round of checks never counts a card twice.
    /// Cells are numbered row by row: index = row * colSize + col.
    /// </summary>
    public class SanXiaoCheck
    {
        private static SanXiaoCheck mInstance = null;

        public static SanXiaoCheck GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new SanXiaoCheck();
            }
            return mInstance;
        }

        public static void Delete()
        {
            mInstance = null;
        }

        private int mColSize;
        private int mRowSize;
        private bool[] mChecked = new bool[0];

        public void Init(int colSize, int rowSize)
        {
            mColSize = colSize;
            mRowSize = rowSize;
            mChecked = new bool[colSize * rowSize];
        }

        public void ReSet()
        {
            for (int i = 0; i < mChecked.Length; i++)
            {
                mChecked[i] = false;
            }
        }

        /// <summary>
        /// Adds to list the group card belongs to, card first. Nothing is added when card is no
        /// longer alone on its cell or its cell was already taken in by a group this round.
        /// </summary>
        public void ActiveCheck(SanXiaoCard card, ref List<SanXiaoCard> list)
        {
            if (card == null || !IsInBoard(card.mIndex) || mChecked[card.mIndex] || GetCard(card.mIndex) != card)
            {
                return;
            }
            Queue<int> queue = new Queue<int>();
            mChecked[card.mIndex] = true;
            queue.Enqueue(card.mIndex);
            list.Add(card);
            List<int> neighbours = new List<int>(4);
            while (queue.Count > 0)
            {
                int index = queue.Dequeue();
                GetNeighbours(index, neighbours);
                for (int i = 0; i < neighbours.Count; i++)
                {
                    int next = neighbours[i];
                    if (mChecked[next])
                    {
                        continue;
                    }
                    SanXiaoCard other = GetCard(next);
                    if (other != null && card.IsSame(other))
                    {
                        mChecked[next] = true;
                        queue.Enqueue(next);
                        list.Add(other);
                    }
                }
            }
        }

        /// <summary>
        /// The size of the group card would make if it were swapped with the card on cell index
        /// (card then stands on index, the other card on card's cell). Marks are not touched.
        /// </summary>
        public int GetGroupCountAfterSwap(SanXiaoCard card, int index)
        {
            if (card == null || !IsInBoard(index) || !IsInBoard(card.mIndex))
            {
                return 0;
            }
            int from = card.mIndex;
            bool[] visited = new bool[mChecked.Length];
            Queue<int> queue = new Queue<int>();
            visited[index] = true;
            queue.Enqueue(index);
            int count = 1;
            List<int> neighbours = new List<int>(4);
            while (queue.Count > 0)
            {
                int cur = queue.Dequeue();
                GetNeighbours(cur, neighbours);
                for (int i = 0; i < neighbours.Count; i++)
                {
                    int next = neighbours[i];
                    if (visited[next])
                    {
                        continue;
                    }
                    SanXiaoCard other = (next == from) ? GetCard(index) : GetCard(next);
                    if (other != null && card.IsSame(other))
                    {
                        visited[next] = true;
                        queue.Enqueue(next);
                        count++;
                    }
                }
            }
            return count;
        }

        public bool IsInBoard(int index)
        {
            return index >= 0 && index < mChecked.Length;
        }

        /// <summary>
        /// The card standing alone on cell index, or null.
        /// </summary>
        public SanXiaoCard GetCard(int index)
        {
            List<CellStateInfo> cells = SanXiaoObjectManager.GetInstance().mCellInfoList;
            if (index < 0 || index >= cells.Count || !cells[index].IsOnlyCard())
            {
                return null;
            }
            return cells[index].CardObject;
        }

        private void GetNeighbours(int index, List<int> neighbours)
        {
            neighbours.Clear();
            int col = index % mColSize;
            int row = index / mColSize;
            if (col > 0) neighbours.Add(index - 1);
            if (col < mColSize - 1) neighbours.Add(index + 1);
            if (row > 0) neighbours.Add(index - mColSize);
            if (row < mRowSize - 1) neighbours.Add(index + mColSize);
        }
    }
}
