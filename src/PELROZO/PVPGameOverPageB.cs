/*
 * Second page of the PVP result screen. It shows the rank icon, rank name and a cup progress bar
 * from the PVPProfitPrototype for info.mRankId. It also shows the signed cup change, an optional
 * extra-cup line, the honor gain and an honor-cap note. The RewardInfoGroup layout is rebuilt
 * once, on the first OnUpdate after activation. OnUpdate is called by PVPGameOverPageA, which
 * creates and activates this page.
 */
using PELROZO;
using UnityEngine;
using UnityEngine.UI;


namespace PELROZO
{
    public class PVPGameOverPageB : GameOverBasePanel
    {
        private Slider mCupSlider;
        private Text mSliderValue;
        private Image mRankIcon;
        private SetArtText mRankName;
        private Text mIsWinningStreak;
        private Text mIsHonorMax;
        private Text mAddCup;
        private Text mCupReward;
        private Text mAddHonor;
        private Text mHonorReward;

        private RectTransform mRewardInfoGroup;

        /// <summary>
        /// Set by OnActive and cleared by the next OnUpdate, so RewardInfoGroup is rebuilt once per
        /// activation.
        /// </summary>
        private bool mUpdateUi;


        public PVPGameOverPageB(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/PVP_over_panel_B")
        {
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();
            mCupSlider = mTransform.GetChild<Slider>("Slider_Cup");
            mSliderValue = mTransform.GetChild<Text>("Text_cup");
            mRankIcon = mTransform.GetChild<Image>("Image_rank");
            mRankName = mTransform.GetChild<SetArtText>("Text_rankName");
            mIsWinningStreak = mTransform.GetChild<Text>("TextWinningStreak");
            mIsHonorMax = mTransform.GetChild<Text>("Text_honor_max");
            mAddCup = mTransform.GetChild<Text>("Text_cup_add");
            mCupReward = mTransform.GetChild<Text>("Text_cup_reward");
            mAddHonor = mTransform.GetChild<Text>("Text_honor_add");
            mHonorReward = mTransform.GetChild<Text>("Text_honor_reward");

            mRewardInfoGroup = mTransform.GetChild<RectTransform>("RewardInfoGroup");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);

            GameOverInfo info = data as GameOverInfo;

            ShowRankView(info);
            ShowCupsAndHonor(info);

            mUpdateUi = true;
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
            if (mUpdateUi)
            {
                mUpdateUi = false;
                LayoutRebuilder.ForceRebuildLayoutImmediate(mRewardInfoGroup);
            }
        }

        private void ShowRankView(GameOverInfo info)
        {
            PVPModule pModule = ModuleManager.Instance.GetModule<PVPModule>();
            // mIcon, mName and mRankMax of this rank prototype feed the icon, the name and the
            // slider scale.
            PVPProfitPrototype pPrototype = PrototypeManager.GetInstance().GetPrototype<PVPProfitPrototype>(info.mRankId);
            Sprite pSprite = ResourcesManager.LoadUISprite(pPrototype.mIcon);
            // If the sprite fails to load, the icon keeps its previous sprite.
            if (pSprite != null)
            {
                mRankIcon.sprite = pSprite;
            }

            mRankName.Keys = Utilities.GetLanguage(pPrototype.mName);
            float sliderValue = 0f;

            // Cup total from the module's mCups: a victory adds mPVPAddCups and a defeat subtracts
            // it. mCups 120 with 15 gives 135 on a win and 105 on a loss.
            int tempCups = pModule.mCups;
            if (info.IsVictory)
            {
                tempCups = pModule.mCups + info.mPVPAddCups;
            }
            else
            {
                tempCups = pModule.mCups - info.mPVPAddCups;
            }


            mSliderValue.text = string.Format("{0}/{1}", tempCups, pPrototype.mRankMax);
            // The float cast avoids integer division, so 135 / 200 gives 0.675. Slider clamps the
            // value to its range, so 210/200 shows a full bar while the text still reads
            // "210/200".
            sliderValue = (float)tempCups / pPrototype.mRankMax;
            mCupSlider.value = sliderValue;
        }

        private void ShowCupsAndHonor(GameOverInfo info)
        {
            // mPVPAddCups is shown as a magnitude with an outcome sign: 15 shows a green "+15" on
            // a win and a red "-15" on a loss.
            if (info.IsVictory)
            {
                mAddCup.color = Color.green;
                mAddCup.text = "+" + info.mPVPAddCups;
            }
            else
            {
                mAddCup.color = Color.red;
                mAddCup.text = "-" + info.mPVPAddCups;
            }

            // The extra-cup line is shown or hidden by scaling it to one or zero. The localized
            // "pvp_012" format receives the extra count as its first argument.
            if (info.mPVPAddExtraCups > 0)
            {
                mCupReward.transform.localScale = Vector3.one;
                mCupReward.text = string.Format(Utilities.GetLanguage("pvp_012"), info.mPVPAddExtraCups);
            }
            else
            {
                mCupReward.transform.localScale = Vector3.zero;
                mCupReward.text = string.Empty;
            }

            mAddHonor.text = "+" + info.mPVPAddHonor;
            // The honor reward line is turned off on every activation.
            mHonorReward.gameObject.SetActive(false);

            // The cap note uses the same scale toggle; its text is only set when mIsMaxHonor is
            // true.
            if (info.mIsMaxHonor)
            {
                mIsHonorMax.transform.localScale = Vector3.one;
                mIsHonorMax.text = Utilities.GetLanguage("pvp_013");
            }
            else
            {
                mIsHonorMax.transform.localScale = Vector3.zero;
            }

        }

    }
}
