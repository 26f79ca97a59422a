/*
 * Turns an item quality index into a hex color string, and an item pid into a localized display
 * name, optionally wrapped in a rich-text color tag chosen by the prototype's mQuality. Both name
 * lookups return an empty string when the prototype lookup gives NULL.Instance.
 */
using ProtoMessage;
using XUPorterJSON;

namespace PELROZO
{
	public class Item
	{
        public enum Color
        {
            White,
            Green,
            Blue,
            Purple,
            Orange,
            Red,
        }

        public static string[] colorRGBValue = { "#ffffff", "#58a324", "#3b92dc", "#b154b3", "#c2771e", "#ff6060", };


        public static string GetColorRGB(int color)
        {
            // Valid indices run from 0 to 5, in the same order as the Color enum members; anything
            // else logs an error and returns null.
            if(color>=0 && color < colorRGBValue.Length)
            {
                return colorRGBValue[color];
            }
            else
            {
                GameDebug.LogError("没有得到品质的颜色 color:{0}", color);
                return null;
            }


        }


        public static string GetName(int pid)
        {
            ItemPrototype obj = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid);

            if (obj != NULL.Instance)
            {
                return Utilities.GetLanguage(obj.mName);
            }

            return string.Empty;
        }
        public static string GetNameWithColor(int pid)
        {
            ItemPrototype obj = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid);

            if (obj != NULL.Instance)
            {
                return string.Format("<color={0}>{1}</color>", GetColorRGB(obj.mQuality), Utilities.GetLanguage(obj.mName));
            }

            return string.Empty;
        }

    }
}
