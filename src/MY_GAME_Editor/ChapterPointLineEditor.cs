/*
 * Holds editor data for a chapter-map line: a width, two rotation values and the id of the
 * preceding point.
 */
using UnityEngine;

namespace MY_GAME_Editor
{
	public class ChapterPointLineInfo
	{
		public int Width { get; set; }
		public int RotationX{ get; set; }
		public int RotationY{ get; set; }
		public ChapterPointLineInfo()
		{
			
		}
	}

	public class ChapterPointLineEditor : MonoBehaviour {
		public int PrePointId;
		public MY_GAME_Editor.ChapterPointLineInfo Info = new MY_GAME_Editor.ChapterPointLineInfo();
	}
}
