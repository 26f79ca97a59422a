/*
 * Merges a delta list of protobuf repeated-field items into an original list, matching items with
 * a caller-supplied equality test. Sync overwrites a matched item in place, while CustomSync
 * leaves it where it is and lets the callback apply the change. Both append unmatched items and
 * never remove anything. Each delta item is searched linearly through the whole original list, so
 * the cost is the product of the two lengths.
 */
using Google.Protobuf.Collections;
using System;

public class RepeatedFieldEx
{
    public static void Sync<T>(RepeatedField<T> original, RepeatedField<T> delta, Func<T, T, bool> isEqual, Action<T, T> modified = null)
    {
        if (delta != null && original != null)
        {
            for (int i = 0; i < delta.Count; ++i)
            {
                T origItem = default(T);
                bool foundOrigItem = false;
                int foundOrigItemIdx = 0;
                for (int j = 0; j < original.Count; ++j)
                {
                    // Only the first matching original item is used. The search also covers items
                    // appended earlier in this loop, so a second delta item equal to one just
                    // added overwrites it.
                    if (isEqual(delta[i], original[j]))
                    {
                        origItem = original[j];
                        foundOrigItem = true;
                        foundOrigItemIdx = j;
                        break;
                    }
                }

                if (foundOrigItem)
                {
                    original[foundOrigItemIdx] = delta[i];
                    if (modified != null)
                    {
                        modified(origItem, delta[i]);
                    }
                }
                else
                {
                    original.Add(delta[i]);
                    if (modified != null)
                    {
                        // A default(T) first argument tells the callback that the item was added
                        // rather than replaced.
                        modified(default(T), delta[i]);
                    }
                }

            }
        }
    }

    /// <summary>
    /// 根据自定义modify同步, 仅有的原件 修改为添加
    /// </summary>
    public static void CustomSync<T>(RepeatedField<T> original, RepeatedField<T> delta, Func<T, T, bool> isEqual, Action<T, T> customModify)
    {
        if (delta != null && original != null)
        {
            for (int i = 0; i < delta.Count; ++i)
            {
                T origItem = default(T);
                bool foundOrigItem = false;
                int foundOrigItemIdx = 0;
                for (int j = 0; j < original.Count; ++j)
                {
                    if (isEqual(delta[i], original[j]))
                    {
                        origItem = original[j];
                        foundOrigItem = true;
                        foundOrigItemIdx = j;
                        break;
                    }
                }

                // Here the matched item stays in the list unchanged; the callback gets the old
                // item and the delta item and must apply any change itself.
                if (foundOrigItem)
                {
                    if (customModify != null)
                    {
                        customModify(origItem, delta[i]);
                    }
                }
                else
                {
                    original.Add(delta[i]);
                    if (customModify != null)
                    {
                        customModify(default(T), delta[i]);
                    }
                }

            }
        }
    }
}
