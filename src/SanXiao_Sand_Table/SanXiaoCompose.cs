using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace SanXiao_Sand_Table
{
    /// <summary>
    /// Merges the groups the board found and summons fighters from cards.
    /// A merge runs in two steps: step one slides the other cards of the group onto the kept card
    /// (the card the player moved, else the first of the group) and plays the combo sound; once
    /// the slide has taken MOVE_TIME, Update runs step two: the other cards are eliminated in the
    /// group's batch, their power goes to the helper cell, and the kept card rises by one quality.
    /// Each merge of one chain plays the next combo sound, until RestSanXiaoComboAudio (a new touch).
    /// </summary>
    public class SanXiaoCompose
    {
        private class ComposeInfo
        {
            public SanXiaoCard mTarget;
            public List<SanXiaoCard> mOthers;
            public int mBatch;
            public int mBatchCount;
            public float mTime;
        }

        private static SanXiaoCompose mInstance = null;

        public static SanXiaoCompose GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new SanXiaoCompose();
            }
            return mInstance;
        }

        private List<ComposeInfo> mWaitComposeList = new List<ComposeInfo>();

        private int mComboCount;

        /// <summary>
        /// True while a merge has done step one and waits for step two.
        /// </summary>
        public bool IsWaitCompose
        {
            get { return mWaitComposeList.Count > 0; }
        }

        public void Release()
        {
            mWaitComposeList.Clear();
            mComboCount = 0;
        }

        public void RestSanXiaoComboAudio()
        {
            mComboCount = 0;
        }

        /// <summary>
        /// Step one of merging group (at least 3 cards) as batch batch of batchCount merges found
        /// together; dragCard is the card the player moved into the group, or null.
        /// </summary>
        public void ComposeStepOne(List<SanXiaoCard> group, SanXiaoCard dragCard, int batch, int batchCount)
        {
            if (group == null || group.Count == 0)
            {
                return;
            }
            ComposeInfo info = new ComposeInfo();
            info.mTarget = (dragCard != null && group.Contains(dragCard)) ? dragCard : group[0];
            info.mOthers = new List<SanXiaoCard>();
            info.mBatch = batch;
            info.mBatchCount = batchCount;
            Vector3 targetPos = SanXiaoMoveHelper.GetInstance().GetPosByIndex(info.mTarget.mIndex);
            for (int i = 0; i < group.Count; i++)
            {
                SanXiaoCard card = group[i];
                if (card == info.mTarget)
                {
                    continue;
                }
                info.mOthers.Add(card);
                card.transform.DOLocalMove(targetPos, SanXiaoTableStaticValue.MOVE_TIME, true);
            }
            mWaitComposeList.Add(info);

            int[] sounds = SanXiaoTableStaticValue.SANXIAO_EFFECT_SOUND_ID;
            AudioManager.Instance.PlayUIAudio(sounds[Mathf.Min(mComboCount, sounds.Length - 1)], true, EUIAudioType.Source1);
            mComboCount++;
        }

        public void Update()
        {
            for (int i = mWaitComposeList.Count - 1; i >= 0; i--)
            {
                ComposeInfo info = mWaitComposeList[i];
                info.mTime += Time.deltaTime;
                if (info.mTime >= SanXiaoTableStaticValue.MOVE_TIME)
                {
                    mWaitComposeList.RemoveAt(i);
                    ComposeStepTwo(info);
                }
            }
        }

        private void ComposeStepTwo(ComposeInfo info)
        {
            SanXiaoCard target = info.mTarget;
            for (int i = 0; i < info.mOthers.Count; i++)
            {
                info.mOthers[i].Eliminate(info.mBatch, info.mBatchCount);
            }
            SanXiaoMoveHelper.GetInstance().SanXiaoPanel.AddHelperCellPower(target.mCareerType, target.mComposeLevel, info.mOthers.Count);
            target.Compose(info.mOthers.Count);
        }

        /// <summary>
        /// The number of fighters count cards of card's kind summon, and (into quality) their
        /// quality, which is the card's.
        /// </summary>
        public int CanCallMonsterCountAndQuality(SanXiaoCard card, int count, ref EQualityLevel quality)
        {
            quality = card.mComposeLevel;
            return count;
        }

        /// <summary>
        /// Summons the fighter card stands for. isDrag: the player dragged the card off the board
        /// (otherwise an item threw it out).
        /// </summary>
        public void CallMonsterIntoScene(SanXiaoCard card, int centerCount, bool isDrag)
        {
            AudioManager.Instance.PlayUIAudio(isDrag ? SanXiaoSceneConstant.DRAG_BATTLE_UNIT_SOUND_ID : SanXiaoSceneConstant.CREATE_BATTLE_UNIT_SOUND_ID, true, EUIAudioType.Source1);
            List<SanXiaoCard> boomList = new List<SanXiaoCard>();
            boomList.Add(card);
            SanXiaoMoveHelper.GetInstance().SanXiaoPanel.CallMonsterIntoSceneStepOne(boomList, centerCount);
        }

        /// <summary>
        /// Summons one fighter of the given kind and quality (a card an item swallowed).
        /// </summary>
        public void CallMonsterIntoScene(EQualityLevel level, int cardUpgradeID, ECareerTypeID careerType)
        {
            AudioManager.Instance.PlayUIAudio(SanXiaoSceneConstant.CREATE_BATTLE_UNIT_SOUND_ID, true, EUIAudioType.Source1);
            SummonInfo summonInfo = new SummonInfo();
            summonInfo.mSummonCount = 1;
            summonInfo.mQualityLevel = level;
            summonInfo.mCardUpgradeID = cardUpgradeID;
            summonInfo.mCareerType = careerType;
            MessageController.Instance.SendNotification("ADD_FIGHT_UNIT_BODY", this, summonInfo);
        }
    }
}
