/*
 * Editor data and display for one cell. SanXiaoCreateCellInfo stores the cell's index, cell type,
 * card type, id and item id. SanXiaoCreateCellEditor shows that data as a coloured label on a
 * child Text, caching the Text as its only other state. UpdateTriggerPoint must be called after
 * editorInfo changes, or the label keeps showing the old values.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MY_GAME_Editor
{
	public class SanXiaoCreateCellInfo
	{
		private int mIndex = 0;
		public int Index
		{
			get { return mIndex; }
			set{ mIndex = value; }
		}
		private ESXCCI_editor mCellType = ESXCCI_editor.eClose;
		public ESXCCI_editor CellType
		{
			get { return mCellType; }
			set{ mCellType = value; }
		}
		private ESXC_editor mCardType = ESXC_editor.eBlack;
		public ESXC_editor CardType
		{
			get { return mCardType; }
			set{ mCardType = value; }
		}
		private int mID = 0;
		public int ID
		{
			get { return mID; }
			set{ mID = value; }
		}
		private int mItemID = 0;
		public int ItemID
		{
			get { return mItemID; }
			set{ mItemID = value; }
		}
	}
	public class SanXiaoCreateCellEditor : MonoBehaviour
	{
		public SanXiaoCreateCellInfo editorInfo = new SanXiaoCreateCellInfo();

		private Text mText;

		/// <summary>
		/// This object must have a Text somewhere under it; the lookup runs once and the result is
		/// cached. For eCard and eMix, ID 0, 1 and 2 choose a label and make the text yellow, red
		/// or green. Any other ID leaves the previous text in place and sets the colour to red.
		/// </summary>
		public void UpdateTriggerPoint()
		{
			if(mText == null)
			{
				mText = GetComponentInChildren<Text>();
			}
			switch(editorInfo.CellType)
			{
			case ESXCCI_editor.eClose:
				Color c = Color.black;
				c.a = 0.2f;
				mText.color = c;
				mText.text = "close";
				break;
			case ESXCCI_editor.eItem:
				mText.color = Color.blue;
				mText.text = "item\n" + editorInfo.ItemID;
				break;
			case ESXCCI_editor.eCard:
				mText.color = Color.red;
				if(editorInfo.ID == 0)
				{
					mText.text = "card\n1.前排";
					mText.color = Color.yellow;
				}
				else if(editorInfo.ID == 1)
				{
					mText.text = "card\n2.中排";
					mText.color = Color.red;
				}
				else if(editorInfo.ID == 2)
				{
					mText.text = "card\n3.后排";
					mText.color = Color.green;
				}
				break;
			case ESXCCI_editor.eMix:
				mText.color = Color.red;
				if(editorInfo.ID == 0)
				{
					mText.text = "前排\ni:" + editorInfo.ItemID;
					mText.color = Color.yellow;
				}
				else if(editorInfo.ID == 1)
				{
					mText.text = "中排\ni:" + editorInfo.ItemID;
					mText.color = Color.red;
				}
				else if(editorInfo.ID == 2)
				{
					mText.text = "后排\ni:" + editorInfo.ItemID;
					mText.color = Color.green;
				}
				break;
			}

			// Turning the component off and back on raises OnDisable and then OnEnable on it.
			enabled = false;
			enabled = true;
		}
	}
}
