/*
 * Applies a fixed sorting order once, at Start. For UI it ensures a sorting-overriding Canvas,
 * adding a GraphicRaycaster only alongside a new Canvas; otherwise it sets the order on every
 * Renderer on this object and its children.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI 排序
/// </summary>
public class UIDepth : MonoBehaviour
{
	/// <summary>
	/// 排序值
	/// </summary>
	public int order;
	/// <summary>
	/// is ui
	/// </summary>
	public bool isUI = true;

	void Start()
	{
		if( isUI )
		{
			Canvas canvas = GetComponent<Canvas>();
			if( null == canvas )
			{
				canvas = gameObject.AddComponent<Canvas>();
				gameObject.AddComponent<GraphicRaycaster>();
			}
			canvas.overrideSorting = true;
			canvas.sortingOrder = order;
		}
		else
		{
			var arr = GetComponentsInChildren<Renderer>();
			foreach (var item in arr)
			{
				item.sortingOrder = order;
			}
		}
	}
}
