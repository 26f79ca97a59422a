/*
 * Loads one treasure map advance row, after the base fields: a chapter range parsed as a JSON
 * integer array, plus a level.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class TreasureMapAdvancePrototype : PrototypeData
{
	public List<int> mChapterRange;
	public int mLevel;
	public TreasureMapAdvancePrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		// The chapterRange attribute must be present; a blank value leaves mChapterRange null on a
		// new instance.
		bool hasChapterRange = !data.Attributes["chapterRange"].Value.Trim().Equals(string.Empty);
		if (hasChapterRange)
		{
			this.mChapterRange = Utilities.Json2List<int>(data.Attributes["chapterRange"].Value);
		}
		Utilities.XmlParse(data, "level", ref this.mLevel);
	}
}
