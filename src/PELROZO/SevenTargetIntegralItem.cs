/*
 * Shows one points-milestone treasure for the seven-day targets and lets the player preview or
 * claim its rewards. Awake caches the child widgets, so it must run before InitData. InitData
 * stores the server state, looks up the treasure's prototype by its Idx, and sets the icon, points
 * text, button and red marker from the state's Status. The click handler reads the same stored
 * state and prototype: status 0 opens a reward preview, status 1 requests the reward.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace PELROZO
{
    public class SevenTargetIntegralItem : MonoBehaviour
    {
        private Text text;
        private Button btn;
        private Image treasureImage;
        private Image redImage;
        public SevenDayTargetsTreasureInfo.Types.TreasureState State;
        private DaysTaskIntegralPrototype prototype;

        private void Awake()
        {
            text = Utilities.GetChild<Text>(transform, "Text");
            // The button and the treasure image are taken from the same "Image" child, so the icon
            // itself is the clickable area.
            btn = Utilities.GetChild<Button>(transform, "Image");
            btn.onClick.AddListener(OnClickBtn);
            treasureImage = Utilities.GetChild<Image>(transform, "Image");
            redImage = Utilities.GetChild<Image>(transform, "RedImage");
        }

        public void InitData(SevenDayTargetsTreasureInfo.Types.TreasureState state)
        {
            State = state;
            prototype = PrototypeManager.GetInstance().GetPrototype<DaysTaskIntegralPrototype>(State.Idx);
            if (prototype != null)
            {
                // Statuses below 2 use mIcon and 2 or higher use mPassIcon. If the sprite fails to
                // load, the previous sprite stays.
                var sprite = null as Sprite;
                if (State.Status < 2)
                {
                    sprite = ResourcesManager.LoadUISprite(prototype.mIcon);
                }
                else
                {
                    sprite = ResourcesManager.LoadUISprite(prototype.mPassIcon);
                }

                if (sprite != null)
                {
                    treasureImage.sprite = sprite;
                }

                text.text = prototype.mPoints.ToString();
            }

            // Disabling the Button component stops clicks for status 2 and above, so OnClickBtn
            // only sees status 0 or 1.
            btn.enabled = State.Status < 2;
            // The red marker is hidden by scaling it to zero and is shown only for status 1.
            redImage.transform.localScale = State.Status == 1 ? Vector2.one : Vector2.zero;
        }

        private void OnClickBtn()
        {
            if (prototype != null)
            {
                if (State.Status == 0)
                {
                    if (prototype != null)
                    {
                        var rewardList = new RepeatedField<GoodsItem>();
                        // mReward[i] is paired with mNum[i], so mNum must have at least as many
                        // entries as mReward.
                        for (int i = 0, imax = prototype.mReward.Count; i < imax; ++i)
                        {
                            var item = new GoodsItem();
                            item.TemplateID = prototype.mReward[i];
                            item.Amount = prototype.mNum[i];
                            rewardList.Add(item);
                        }

                        var param = new DropUIParam(ERewardUIType.SevenTargetIntegral, 0, rewardList);
                        UIManager.ShowPage<MTHookDropUI>(param);
                    }
                }
                else if (State.Status == 1)
                {
                    // The request takes a list, and here it carries only this treasure's Idx.
                    var ids = new List<int>();
                    ids.Add(State.Idx);
                    ModuleManager.Instance.GetModule<ActivityModule>()
                        .ReqAcquireActivityReward(10, ids);
                }
            }
        }
    }
}
