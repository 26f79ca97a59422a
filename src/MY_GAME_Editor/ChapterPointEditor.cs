/*
 * Shows one chapter level as a cell in an editor layout, driven by the id and two enum kinds held
 * in ChapterPointCellInfo. Callers fill Info and then call UpdateInfo. UpdateInfo finds the child
 * Text and Image components, writes the id into a label and into the GameObject name, and sets the
 * type label's text and colour from Type. It then copies the background sprite from a scene object
 * chosen by UIType, resizes the image to fit that sprite, and toggles the component to refresh the
 * layout.
 */
using UnityEngine;
using UnityEngine.UI;

namespace MY_GAME_Editor
{
    public class ChapterPointCellInfo
    {
        public ChapterPointCellInfo()
        {
        }

        /// <summary>
        /// Defaults to 0, so a cell whose id is never set shows "0" and is named "Point_0".
        /// </summary>
        public int Id
        {
            get; set;
        } = 0;

        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value until a caller assigns it.
        /// </summary>
        public PointType_Editor Type
        {
            get; set;
        }

        public PointUI_Editor UIType
        {
            get; set;
        }
    }


    public class ChapterPointCellEditor : MonoBehaviour
    {
        /// <summary>
        /// 章节关卡的背景图片
        /// </summary>
        private Image image;
        /// <summary>
        /// 章节关卡的类型名字
        /// </summary>
        private Text nameText;
        /// <summary>
        /// 章节关卡的关卡id
        /// </summary>
        private Text idText;

        /// <summary>
        /// 存储上一关卡的ID信息,有锁关系时会取第一个
        /// </summary>
        public int[] PrePoint = null;
        public ChapterPointCellInfo Info = new ChapterPointCellInfo();

        public void UpdateInfo()
        {
            // The three lookups run only while a field is still null, so later calls reuse the
            // components found on the first call.
            if (nameText == null)
            {
                nameText = Utilities.GetChild<Text>(transform, "Image/Text_race");
            }
            if (idText == null)
            {
                idText = Utilities.GetChild<Text>(transform, "Image/Text_id");
            }
            if (image == null)
            {
                image = Utilities.GetChild<Image>(transform, "Image");
            }
            this.idText.text = Info.Id.ToString();
            // For example, Id 12 names the object "Point_12", which makes each cell easy to find
            // in the hierarchy.
            this.gameObject.name = "Point_" + Info.Id.ToString();
            switch (Info.Type)
            {
                case PointType_Editor.普通:
                    {
                        this.nameText.color = Color.black;
                        this.nameText.text = "普通关卡";
                    }
                    break;
                case PointType_Editor.宝箱:
                    {
                        this.nameText.color = Color.blue;
                        this.nameText.text = "宝箱关卡";
                    }
                    break;
                case PointType_Editor.召唤怪兽:
                    {
                        this.nameText.color = Color.green;
                        this.nameText.text = "召唤关卡";
                    }
                    break;
                case PointType_Editor.天赋:
                    {
                        this.nameText.color = Color.yellow;
                        this.nameText.text = "天赋关卡";
                    }
                    break;
                case PointType_Editor.大宝箱:
                    {
                        this.nameText.color = Color.red;
                        this.nameText.text = "大宝箱关卡";
                    }
                    break;
                // An unmatched Type only logs, so the label keeps whatever text and colour it had
                // before.
                default:
                    Debug.LogError("关卡类型错误！");
                    break;
            }
            switch (Info.UIType)
            {
                case PointUI_Editor.普通:
                    {
                        // The sprite is taken from a scene object looked up by name on every call,
                        // so an active object with that name and an Image component must exist
                        // when this runs.
                        this.image.sprite = GameObject.Find("Image1").GetComponent<Image>().sprite;
                    }
                    break;
                case PointUI_Editor.第一关:
                    {
                        this.image.sprite = GameObject.Find("Image3").GetComponent<Image>().sprite;
                    }
                    break;
                case PointUI_Editor.Boss关:
                    {
                        this.image.sprite = GameObject.Find("Image2").GetComponent<Image>().sprite;
                    }
                    break;
                // An unmatched UIType keeps the previous sprite, but SetNativeSize below still
                // runs on it.
                default:
                    Debug.LogError("关卡UI类型错误！");
                    break;
            }
            // Resizes the image's RectTransform to the pixel size of the sprite chosen above.
            image.SetNativeSize();
            // 强制刷新Layout
            this.enabled = false;
            // Whatever state it had before the call, the component ends up enabled.
            this.enabled = true;
        }
    }
}
