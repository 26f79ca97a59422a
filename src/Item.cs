/*
 * Static helpers map an item quality index to a hex colour and a template id to its localized
 * name. GetNameWithColor combines the two into a rich-text colour tag.
 */
using UnityEngine;

public class Item {
    /// <summary>
    /// Indexed by quality and aligned with the Color enum, from 0 (White) to 5 (Red).
    /// </summary>
    public static string[] colorRGBValue = new string[] { "#ffffff", "#6ff276", "#57c9f2", "#db5bf6", "#ebb954","#ff6060" };

    public enum Color
    {
        White = 0,
        Green,
        Blue,
        Purple,
        Orange,
        Red,
    }

    public static string GetColorRGB(int color)
    {
        // Any index outside 0..5 is logged and yields null.
        if (color >= 0 && color < colorRGBValue.Length)
            return colorRGBValue[color];

        GameDebug.LogError("没有得到品质的颜色 color:{0}", color);

        return null;
    }

    public static string GetName(int pid)
    {
        ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid, true);
        // A missing prototype is detected by comparing with the NULL.Instance sentinel, not with
        // null. In that case an empty string is returned.
        if (prototype != NULL.Instance)
        {
            return Utilities.GetLanguage(prototype.mName);
        }
        return string.Empty;
    }

    public static string GetNameWithColor(int pid)
    {
        ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid, true);
        if (prototype != NULL.Instance)
        {
            // For example, quality 2 gives "<color=#57c9f2>Name</color>".
            return string.Format("<color={0}>{1}</color>", GetColorRGB(prototype.mQuality), Utilities.GetLanguage(prototype.mName));
        }
        return string.Empty;
    }
}
