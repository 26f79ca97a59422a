/*
 * Popup listing the features a given item can be reached from. OnAwake takes the item id from the
 * page data and loads every JumpPromptPrototype. Once the open effect invokes its callback, the
 * title and description are filled with the item's localized name, and the horizontal loop scroll
 * is filled with the FunctionPrototypes listed by the matching entries. Each cell gets
 * JumpOnClick, which closes all UI and opens the chosen feature's page one fixed update later
 * through a coroutine hosted by Game.Instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;

namespace PELROZO {
    /// <summary>
    /// 跳转预设界面
    /// </summary>
    public class JumpPromptUI : BaseUI
    {
        #region=====  注册属性  =====
        /// <summary>
        /// 滚动框
        /// </summary>
        private LoopHorizontalScrollRect mScroll;

        /// <summary>
        /// 显示的物品
        /// </summary>
        private int mItemPid;
        /// <summary>
        /// 设置原材料
        /// </summary>
        private List<PrototypeData> mJumpPromptList;
        /// <summary>
        /// 功能列表
        /// </summary>
        private List<FunctionPrototype> mFunctionList;

        private Text mTopText;
        private Text mResDesText;
        #endregion

        public JumpPromptUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/JumpPromptUI/JumpPromptUI";
            SetUseBlurBg();                                 //启用模糊背景
        }
        /// <summary>
        /// 初始化
        /// </summary>
        protected override void OnAwake()
        {
            base.OnAwake();
            //获取数据
            mItemPid = (int)data;
            // Fetched once in OnAwake; ShowCell rescans this list on every activation.
            mJumpPromptList = PrototypeManager.GetInstance().GetDataListByType<JumpPromptPrototype>();
            mFunctionList = new List<FunctionPrototype>();

            mScroll = Utilities.GetChild<LoopHorizontalScrollRect>(mTransform, "Scroll");
            mTopText = Utilities.GetChild<Text>(mTransform, "Text_top");
            mResDesText = Utilities.GetChild<Text>(mTransform, "Text_ResDes");

            //关闭按钮
            Utilities.GetChild<Button>(mTransform, "Button_close", CloseBtn);
            
        }

        protected override void OnActive()
        {
            base.OnActive();
            // The texts and cells are filled inside the callback given to the open effect, not
            // when OnActive returns.
            Utilities.PlayUIOpenEffect(mTransform, () => {
                //初始化界面文本
                Initial();
                //显示功能按钮
                ShowCell();
            });
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Initial()
        {
            // The item name key is built as "item_<id>_name", so id 1001 gives "item_1001_name".
            // That name is substituted into the general_032 and general_043 format strings.
            mTopText.text = string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_" + mItemPid + "_name"));
            mResDesText.text = string.Format(Utilities.GetLanguage("general_043"), Utilities.GetLanguage("item_" + mItemPid + "_name"));
        }

        /// <summary>
        /// 显示按钮
        /// </summary>
        private void ShowCell()
        {
            if (mScroll != null)
            {
                // Clearing both the list and the cells first keeps a repeated activation from
                // appending to the previous entries.
                mFunctionList.Clear();
                mScroll.ClearCells();

                mScroll.prefabName = "Prefab/UI/JumpPromptUI/JumpPromptCell";
                // Removing the handler before adding it keeps exactly one subscription, although
                // ShowCell runs on every activation.
                mScroll.refreshItemDataFunc -= OnRefreshItemData;
                mScroll.refreshItemDataFunc += OnRefreshItemData;

                for (int i = 0; i < mJumpPromptList.Count; i++)
                {
                    JumpPromptPrototype proto = mJumpPromptList[i] as JumpPromptPrototype;
                    // Every matching entry contributes, so several prototypes with the same item
                    // id have their mGame ids concatenated, duplicates included.
                    if (proto.mItemID == mItemPid)
                    {
                        for (int j = 0; j < proto.mGame.Count; j++)
                        {
                            mFunctionList.Add(PrototypeManager.GetInstance().GetPrototype<FunctionPrototype>(proto.mGame[j]));
                        }
                    }
                }
                // totalCount has to be set before RefillCells so the scroll knows how many cells
                // to request through OnRefreshItemData.
                mScroll.totalCount = mFunctionList.Count;

                if(mFunctionList.Count > 3)
                {
                    // With more than three entries, the scroll's first child gets a left-middle
                    // pivot (0, 0.5); with three or fewer it keeps its prefab pivot.
                    mScroll.transform.GetChild(0).rectTransform().pivot =new Vector2(0, 0.5f);
                }

                // 跳过 滚动到的哪一项
                mScroll.RefillCells(0); // index = 0
            }
        }

        /// <summary>
        /// 数据刷新
        /// </summary>
        /// <param name="item"></param>
        /// <param name="index"></param>
        private void OnRefreshItemData(Transform item, int index)
        {
            // Ignores indices past the end of the function list.
            if (index >= mFunctionList.Count) return;
            if (item != null)
            {
                JumpPromptCell cell = Utilities.GetComponent<JumpPromptCell>(item.gameObject);
                if (cell != null)
                {

                    // Rebinding on every refresh gives recycled cells the prototype for their
                    // current index.
                    cell.SetData(mFunctionList[index], JumpOnClick);
                }
            }
        }

        /// <summary>
        /// 跳转到某界面回调
        /// </summary>
        /// <param name="proto"></param>
        private void JumpOnClick(FunctionPrototype proto)
        {
            // This popup is closed here as well, before the target page is requested.
            UIManager.CloseAllUI();
            //跳转到对应界面
            Game.Instance.StartCoroutine(DeleyShowPage(proto.mPid));
        }

        IEnumerator DeleyShowPage(int pid)
        {
            // Defers ShowPage to the next fixed update, after CloseAllUI has finished.
            yield return new WaitForFixedUpdate();
            //跳转到对应界面
            ShowPageManager.Instance.ShowPage((EFunctionType)pid);
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void CloseBtn()
        {
            UIManager.ClosePage(this);
        }

    }
}
