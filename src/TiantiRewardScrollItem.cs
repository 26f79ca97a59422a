/*
 * Fills one ladder reward row. Pids below 4 show a rank image and hide the text; other pids hide
 * the image and show the rank range as text. The row's item cells are then rebuilt from the
 * prototype's reward id and count lists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;
using GameFramework;


public class TiantiRewardScrollItem : MonoBehaviour
{
    [SerializeField]
	private Image mImgRank;

    [SerializeField]
    private Text mTxtRank;

    [SerializeField]
    private GridLayoutGroup mGrid;

    List<ItemCell> mCurRewardList;

    string ItemName = "Prefab/UI/BagUI/ItemCell";


    public void Show(TiantiRewardViewPrototype data)
    {
		// Example: pid 2 loads the sprite Rank/rank_2, while pid 5 with an mRange of 4 and 10
		// shows "4-10"; mRange needs at least two entries.
		if (data.mPid < 4)
		{
			Sprite spirte = ResourcesManager.LoadUISprite("Rank/rank_"+data.mPid);
			if (spirte != null)
			{
				mImgRank.sprite = spirte;

			}
			mImgRank.transform.localScale = Vector3.one;
			mTxtRank.transform.localScale = Vector3.zero;
		}
		else
		{
			mImgRank.transform.localScale = Vector3.zero;
			mTxtRank.transform.localScale = Vector3.one;
			mTxtRank.text = $"{data.mRange[0]}-{data.mRange[1]}";
		}
		ShowItems(data);
    }

	void ShowItems(TiantiRewardViewPrototype prototype)
	{
		if (mCurRewardList == null)
		{
			mCurRewardList = new List<ItemCell>();
		}
		// Old cells go back to the object manager first, so a reused row doesn't pile up items;
		// null entries are skipped.
		if (mCurRewardList != null)
		{
			foreach (var element in mCurRewardList)
			{
				if (element != null)
				{
					GameObjectManager.Instance.ReleaseGameObject(element.gameObject);
				}
			}

			mCurRewardList.Clear();
		}

		var count = prototype.mReward.Count;
		for (int i = 0; i < count; i++)
		{
			int id = prototype.mReward[i];
			// mNum is read at the same index, so it needs at least as many entries as mReward.
			int num = prototype.mNum[i];
			GameObject go = GameObjectManager.Instance.InstantiatePrefab(ItemName);
			go.name = ItemName;
			float scale = 1.0f;
			go.transform.parent = mGrid.transform;
			go.transform.localScale = Vector3.one * scale;
			ItemCell itemCell = Utilities.GetComponent<ItemCell>(go);
			itemCell.SetData(id, num, 0, null, TipsOpenByUIType.Reward, 0);
			mCurRewardList.Add(itemCell);
		}
	}
}
