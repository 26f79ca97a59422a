/*
 * Visits each direct child of a LoopScrollRect's content and passes that child's T component to
 * the callback; nothing runs when the scroll rect or its content is null.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 扩展 LoopScrollRect的设置项的方法
/// </summary>
public class LoopScrollRectEx
{
    /// <summary>
    /// 遍历循环滚动的content（即 scrollContetn 或者 viewContent）的子物体
    /// 提供默认返回物体 T 的函数接口
    /// </summary>
    public static void ForEachContentChildren<T>(LoopScrollRect scrollRect, System.Action<T> eachCallback) where T : Component
    {
        if (scrollRect != null && scrollRect.content != null)
        {
            for (int i = 0; i < scrollRect.content.childCount; ++i)
            {
                Transform child = scrollRect.content.GetChild(i);
                // Children without a T are skipped, and so is every child when the callback is
                // null.
                T comp = child.GetComponent<T>();
                if (comp != null && eachCallback != null)
                {
                    eachCallback(comp);
                }
            }
        }
    }
}
