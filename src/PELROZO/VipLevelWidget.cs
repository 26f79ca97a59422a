using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// A VIP badge: shows the VIP level.
    /// </summary>
    public class VipLevelWidget : MonoBehaviour
    {
        private Text mLevelText;

        private void Awake()
        {
            mLevelText = Utilities.GetChild<Text>(transform, "Text_level");
        }

        public void SetVipLevel(int level)
        {
            mLevelText.text = level.ToString();
        }
    }
}
