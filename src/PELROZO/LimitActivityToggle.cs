/*
 * Tab label for a limited activity. Awake caches the child widgets, and the two SetData overloads
 * fill them in the same way from two prototype types. Each one sets the localized name from mDesc
 * and loads the sprite named by mIcon.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

//限定活动的标签
namespace PELROZO
{
    public class LimitActivityToggle : MonoBehaviour
    {
        private Text nameText;
        private Image iconImage;
        private Image redImage;

        private void Awake()
        {
            nameText = Utilities.GetChild<Text>(transform, "Text");
            iconImage = Utilities.GetChild<Image>(transform, "GiftImage");
            redImage = Utilities.GetChild<Image>(transform, "RedPoint");
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="data"></param>
        public void SetData(YYLimitActivityPrototype data)
        {
            //活动名称
            nameText.text = Utilities.GetLanguage(data.mDesc);
            //活动图标
            Sprite tempImage = ResourcesManager.LoadUISprite(data.mIcon);
            // If no sprite loads, the icon keeps its previous sprite and size; a loaded sprite is
            // resized to its native size.
            if (tempImage != null)
            {
                iconImage.sprite = tempImage;
                iconImage.SetNativeSize();
            }
        }

        public void SetData(YYActivityPrototype data)
        {
            //活动名称
            nameText.text = Utilities.GetLanguage(data.mDesc);
            //活动图标
            Sprite tempImage = ResourcesManager.LoadUISprite(data.mIcon);
            if (tempImage != null)
            {
                iconImage.sprite = tempImage;
                iconImage.SetNativeSize();
            }
        }
    }
}
