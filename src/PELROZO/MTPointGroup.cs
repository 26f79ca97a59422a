using System.Collections.Generic;
using UnityEngine;

namespace PELROZO
{
    /// <summary>
    /// The stage points of the story maps: one child per chapter map, named by its map id, holding
    /// that map's MTCheckpointCell points in stage order. Only the current map's child is shown.
    /// </summary>
    public class MTPointGroup : MonoBehaviour
    {
        private Dictionary<int, List<MTCheckpointCell>> mPointDic = new Dictionary<int, List<MTCheckpointCell>>();

        /// <summary>
        /// Shows the points of map mapId and hides the other maps.
        /// </summary>
        public void RefreshPointGroup(int mapId)
        {
            Transform group = GetGroup(mapId);
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                child.gameObject.SetActive(child == group);
            }
        }

        /// <summary>
        /// The points of map mapId, in stage order.
        /// </summary>
        public List<MTCheckpointCell> GetChapterPointList(int mapId)
        {
            List<MTCheckpointCell> list;
            if (!mPointDic.TryGetValue(mapId, out list))
            {
                list = new List<MTCheckpointCell>(GetGroup(mapId).GetComponentsInChildren<MTCheckpointCell>(true));
                mPointDic.Add(mapId, list);
            }
            return list;
        }

        private Transform GetGroup(int mapId)
        {
            return Utilities.GetChild<Transform>(transform, mapId.ToString());
        }
    }
}
