/*
 * Reads a board layout from an XML text asset under Resources/Data/PanelConfig and builds a lookup
 * of cells keyed by index. It also takes two size values from the root element's attributes. Load
 * must run before the fields are read, because mCellDic is null until then.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

namespace SanXiao
{
	public class PanelConfig
	{
		public int mGridSize;
		public int mSize;
		/// <summary>
		/// Keyed by each cell's index attribute; Load clears and refills the existing dictionary in
		/// place, so references held elsewhere see the new contents.
		/// </summary>
		public Dictionary<int, CellInfo> mCellDic;
		public PanelConfig()
		{
		}
		public void Load(string configName)
		{
			TextAsset textAsset = Resources.Load<TextAsset>("Data/PanelConfig/" + configName);
			// A missing asset returns without touching anything, so the fields keep whatever an
			// earlier Load left.
			bool hasAsset = textAsset != null;
			if (hasAsset)
			{
				bool noCellDic = this.mCellDic == null;
				if (noCellDic)
				{
					this.mCellDic = new Dictionary<int, CellInfo>();
				}
				this.mCellDic.Clear();
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(textAsset.text);
				XmlNode rootNode = xmlDocument.SelectSingleNode("root");
				int count = rootNode.ChildNodes.Count;
				// The root's size attribute goes to mGridSize and its cellCount attribute goes to
				// mSize; neither is compared with the number of child nodes read below.
				this.mGridSize = int.Parse(rootNode.Attributes["size"].Value);
				this.mSize = int.Parse(rootNode.Attributes["cellCount"].Value);
				for (int i = 0; i < count; i++)
				{
					XmlNode cellNode = rootNode.ChildNodes[i];
					CellInfo cellInfo = new CellInfo();
					cellInfo.mIndex = int.Parse(cellNode.Attributes["index"].Value);
					cellInfo.mType = (BaseSanXiaoObject.EType)int.Parse(cellNode.Attributes["type"].Value);
					cellInfo.mItemID = int.Parse(cellNode.Attributes["id"].Value);
					// Only card cells get mCardType, cast straight from the id: id 3 becomes
					// (ECareerTypeID)3. Every other cell keeps the enum's default value.
					bool isCard = cellInfo.mType == BaseSanXiaoObject.EType.eCard;
					if (isCard)
					{
						cellInfo.mCardType = (ECareerTypeID)cellInfo.mItemID;
					}
					// Add throws on a repeated key, so each cell index must be unique within the
					// file.
					this.mCellDic.Add(cellInfo.mIndex, cellInfo);
				}
			}
		}
	}
}
