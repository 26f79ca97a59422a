/*
 * Shows a localized art-text sprite on the required Image. In play mode, Awake turns keys into a
 * sprite name through the language table. The Keys setter and Reset instead load a sprite named by
 * keys directly, and UpdateResources reads the sprite from a prefab under Resources/UISprite. Each
 * path keeps the current sprite when nothing is found; otherwise it resizes the Image to the
 * sprite's native size.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 设置艺术字
/// </summary>
[RequireComponent(typeof(Image))]
[ExecuteInEditMode]
public class SetArtText : MonoBehaviour
{
    public string keys = "keys";
    string artText = string.Empty;

    public string Keys { get { return keys; } set { keys = value; UpdateStar(); } }
    void Awake()
    {
        if (Application.isPlaying)
        {
            Image content = GetComponent<Image>();
            if (Game.Instance != null)
            {
                // The default "keys" value means no key was set, so the Image keeps its current
                // sprite.
                if (keys == "keys")
                {
                    return;
                }
                artText = Utilities.GetLanguage(keys);
                Sprite tempSprite = null;
                tempSprite = ResourcesManager.LoadUISprite(artText);
                if (tempSprite != null)
                {
                    content.sprite = ResourcesManager.LoadUISprite(artText);
                    content.SetNativeSize();
                }
            }
        }
    }

    public void UpdateStar()
    {
        Image content = GetComponent<Image>();
        Sprite tempSprite = null;
        tempSprite = ResourcesManager.LoadUISprite(keys);
        if (tempSprite != null)
        {
            content.sprite = tempSprite;
            content.SetNativeSize();
        }
    }

    public void UpdateResources()
    {
        Image content = GetComponent<Image>();
        Sprite tempSprite = null;
        // Looks for a prefab, not a sprite asset, at UISprite/<keys> inside a Resources folder,
        // and reads the sprite from its SpriteRenderer.
        GameObject prefab = Resources.Load("UISprite/" + keys) as GameObject;
        tempSprite = prefab.GetComponent<SpriteRenderer>().sprite;
        if (tempSprite != null)
        {
            content.sprite = tempSprite;
            content.SetNativeSize();
        }
    }

    // 在以下情况下会再走一遍
    // 1) 第一次添加这个组件的时候会立刻执行
    // 2) 脚本被编译时会立刻执行
    // 3) 默认参数被 reset 的时候会立刻执行
    void Reset()
    {
        UpdateStar();
    }
}
