/*
 * Controls one sign-in reward cell. It shows the reward item, a mask once the reward is claimed,
 * and a Spine effect while it can be claimed. Only the cell whose Pid matches the next sign id
 * runs a countdown, which is redrawn every half second from server time. SetData applies the
 * server state, and RefreshData switches the cell to its claimed look locally.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using GameFramework;

namespace PELROZO
{
    public class SignItem : MonoBehaviour
    {
        private Text timeText;
        private ItemCell itemCell;
        private RawImage maskImage;
        private RectTransform effectTran;
        public SignInfo Data;

        private bool isShowCountdown = false;
        /// <summary>
        /// The countdown text is recomputed at most once per this many seconds, not every frame.
        /// </summary>
        private const float interval = 0.5f;
        private float time;
        /// <summary>
        /// Uses the same units as Utilities.ServerTime; Update divides the difference by 1000
        /// before formatting it as seconds.
        /// </summary>
        private long signTime;

        private const string effectSpinePath = "SpineUI/activity/sign";

        void Awake()
        {
            timeText = Utilities.GetChild<Text>(transform, "TimeText");
            maskImage = Utilities.GetChild<RawImage>(transform, "Mask");
            itemCell = Utilities.GetChild<ItemCell>(transform, "ItemCell");
            effectTran = Utilities.GetChild<RectTransform>(transform, "Effect");
        }

        /// <summary>
        /// Each interval recomputes the remaining time; for example, 90500 ms left shows a clock
        /// for 90 seconds. Once it reaches zero, the text is scaled away and the countdown stops
        /// until SetData starts it again.
        /// </summary>
        void Update()
        {
            if (!isShowCountdown)
            {
                return;
            }

            time -= Time.deltaTime;
            if (time < 0)
            {
                time = interval;
                if (Data != null)
                {
                    long seqTime = signTime - Utilities.ServerTime;
                    if (seqTime > 0)
                    {
                        long totalSeconds = seqTime / 1000;
                        timeText.text = Utilities.getTimeClockText(totalSeconds);
                        // Checking the scale first writes it only when the visibility actually
                        // changes.
                        if (timeText.transform.localScale == Vector3.zero)
                        {
                            timeText.transform.localScale = Vector3.one;
                        }
                    }
                    else
                    {
                        if (timeText.transform.localScale == Vector3.one)
                        {
                            timeText.transform.localScale = Vector3.zero;
                        }
                        isShowCountdown = false;
                    }
                }
            }
        }

        void OnDestroy()
        {
        }

        /// <summary>
        /// The time parameter shadows the field of the same name, so signTime gets the caller's
        /// target time and the tick timer is left alone.
        /// </summary>
        public void SetData(SignInfo info, int nextSignId, long time, ItemCellAction onClickCell)
        {
            Data = info;
            if (Data.Pid == nextSignId)
            {
                signTime = time;
                isShowCountdown = true;
            }
            else
            {
                isShowCountdown = false;
                timeText.transform.localScale = Vector3.zero;
            }

            // The mask is shown only for claimed rewards, and the effect only for claimable ones.
            Vector3 localScale = (Data.SignState == PackStateEnum.Isget) ? Vector3.one : Vector3.zero;
            maskImage.transform.localScale = localScale;
            if (Data.SignState == PackStateEnum.Unget)
            {
                ShowEffect();
            }
            else
            {
                HideEffect();
            }
            itemCell.SetData(Data.ItemId, Data.ItemNum, 0, onClickCell, TipsOpenByUIType.Reward, 0);
            Utilities.SetSpritesGrayOrLight(gameObject, Data.SignState != PackStateEnum.Isget, false);
        }

        /// <summary>
        /// Puts the cell into its claimed look without new data: it hides the effect, shows the
        /// mask, stops the countdown and clears the text.
        /// </summary>
        public void RefreshData()
        {
            HideEffect();
            maskImage.transform.localScale = Vector3.one;
            isShowCountdown = false;
            timeText.text = string.Empty;
            Utilities.SetSpritesGrayOrLight(gameObject, false, false);
        }

        /// <summary>
        /// Instantiates the Spine prefab under Effect only once; later calls just scale the
        /// existing one back up.
        /// </summary>
        private void ShowEffect()
        {
            effectTran.transform.localScale = Vector3.one;
            if (effectTran.childCount == 0)
            {
                string uipath = "Prefab/UI/" + effectSpinePath;
                GameObject effectGo = GameObjectManager.Instance.InstantiatePrefab(uipath);
                effectGo.transform.SetParent(effectTran);
                effectGo.transform.localScale = Vector3.one;
                effectGo.transform.localPosition = Vector3.zero;
            }
        }

        /// <summary>
        /// Scales the effect holder down only when an effect has been created.
        /// </summary>
        private void HideEffect()
        {
            if (effectTran.transform.childCount > 0)
            {
                effectTran.transform.localScale = Vector3.zero;
            }
        }
    }
}
