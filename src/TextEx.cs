/// <summary>
/// Static helpers that wrap text or "a/b" counts in Unity rich-text color tags for UI labels.
/// </summary>
public class TextEx
{
    /// <summary>
    /// 包裹成红色文本
    /// </summary>
    public static string WrapRed(string str)
    {
        return string.Format("<color=red>{0}</color>", str);
    }

    /// <summary>
    /// 包裹成绿色文本
    /// </summary>
    public static string WrapGreen(string str)
    {
        return string.Format("<color=green>{0}</color>", str);
    }

    /// <summary>
    /// 按当前背包容量是否不足，num1 是否大于0来设置颜色显示
    /// </summary>
    public static string BSBRedColorFormat(int num1, int num2)
    {
        
        // A zero or negative num1 turns the whole pair red: (0, 5) gives "<color=red>0/5</color>",
        // while (3, 5) gives plain "3/5".
        if (num1 <= 0)
        {
            return string.Format("<color=red>{0}/{1}</color>", num1, num2);
        }
        return string.Format("{0}/{1}", num1, num2);
    }

    /// <summary>
    /// 传递colorName来格式化颜色
    /// </summary>
    public static string BSBColorFormat(string colorName,int num1, int num2)
    {
        // colorName goes straight into the tag, so it must be a name or hex value the rich-text
        // parser accepts.
        return string.Format("<color={0}>{1}/{2}</color>", colorName,num1, num2);
    }

    /// <summary>
    /// 传递colorName来格式化颜色
    /// </summary>
    public static string BSBColorFormat(string colorName, long num1, long num2)
    {
        return string.Format("<color={0}>{1}/{2}</color>", colorName, num1, num2);
    }
}
