/*
 * Lists recommended unions in a scroll list and lets the player refresh the list or search by
 * name. While the panel is active it listens for UNION_PROMOTE_INFO. Each request is answered
 * through that notification: an empty string asks for recommendations and the typed name asks for
 * a search. The handler copies UnionModule.UnionList and rebuilds the list, and OnRefreshItem
 * binds rows by index to UnionRecommendItem.
 */
using Google.Protobuf.Collections;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class UnionRecommendPanel : BasePanel
    {
        private Button changeBtn;                   // 推荐按钮
        private Button searchBtn;                   // 搜索按钮
        private LoopVerticalScrollRect scrollRect;  // 列表
        private InputField inputField;              // 搜索帮会输入框
        private Transform tipTextTran;              // 提示文本

        private UnionModule unionModule;
        private RepeatedField<FactionInfo> unionList;

        private const string unionPrefabPath = "Prefab/UI/UnionUI/UnionRecommendItem";

        /// <summary>
        /// The base class loads the prefab. Parenting and Awake run only when it produced a
        /// GameObject, so OnAwake's child lookups run only in that case.
        /// </summary>
        public UnionRecommendPanel(Transform parentTransform) : base("UnionUI/UnionRecommendPanel")
        {
            if (gameObject != null)
            {
                gameObject.transform.SetParent(parentTransform);
                Awake(gameObject, null, null);
            }
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            changeBtn = Utilities.GetChild<Button>(mTransform, "ChangeButton", OnClickChangeBtn);
            searchBtn = Utilities.GetChild<Button>(mTransform, "SearchButton", OnClickSearchBtn);
            scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
            inputField = Utilities.GetChild<InputField>(mTransform, "InputField");
            tipTextTran = Utilities.GetChild<Transform>(mTransform, "TipText");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            // The handler is registered before the request goes out, so the reply's notification
            // reaches OnUnionPromoteInfo. OnHide removes it again.
            MessageController.Instance.AddNotification("UNION_PROMOTE_INFO", OnUnionPromoteInfo, false);
            unionModule = ModuleManager.Instance.GetModule<UnionModule>();
            // 请求帮会推荐列表
            unionModule.ReqFactionPromote(string.Empty);
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("UNION_PROMOTE_INFO", OnUnionPromoteInfo);
            // Clearing the search text makes the next open start with an empty search field.
            inputField.text = string.Empty;
        }

        ///<summary>
        ///获取帮会推荐数据
        ///</summary>
        private void OnUnionPromoteInfo(Notification notification)
        {
            unionList = unionModule.UnionList;
            InitUI();
        }

        private void InitUI()
        {
            int contentCount = unionList.Count;
            // Scale stands in for visibility here: the tip shows at scale one only when the list
            // is empty.
            tipTextTran.transform.localScale = contentCount == 0 ? Vector2.one : Vector2.zero;
            InitScrollRect();
        }

        private void InitScrollRect()
        {
            int count = unionList.Count;
            if (count > 0)
            {
                int childCount = scrollRect.content.childCount;
                // When there are no rows yet, the prefab path and callback are set up. Removing
                // the handler before adding it keeps a single subscription.
                if (childCount == 0)
                {
                    scrollRect.prefabName = unionPrefabPath;
                    scrollRect.refreshItemDataFunc -= OnRefreshItem;
                    scrollRect.refreshItemDataFunc += OnRefreshItem;
                    scrollRect.totalCount = count;
                    scrollRect.RefillCells(0);
                }
                else
                {
                    scrollRect.totalCount = count;
                    scrollRect.RefillCells(0);

                    // Rows that already exist are rebound explicitly, child i to unionList[i], so
                    // they show the new data.
                    int cnc = scrollRect.content.childCount;
                    for (int i = 0; i < cnc; i++)
                    {
                        OnRefreshItem(scrollRect.content.GetChild(i), i);
                    }
                }
            }
            else
            {
                // With no unions, the cells are cleared instead of refilled.
                scrollRect.ClearCells();
            }
        }

        private void OnRefreshItem(Transform transform, int index)
        {
            UnionRecommendItem unionItem = Utilities.GetComponent<UnionRecommendItem>(transform.gameObject);
            // index comes from the scroll list and is used directly on unionList, whose Count was
            // given to the list as totalCount.
            unionItem.SetUIData(unionList[index]);
        }

        private void OnClickChangeBtn()
        {
            unionModule.ReqFactionPromote(string.Empty);
        }

        private void OnClickSearchBtn()
        {
            // The typed name is sent only when UnionModule accepts its format; otherwise nothing
            // is requested.
            if (unionModule.CheckUnionNameFormat(inputField.text))
            {
                unionModule.ReqFactionPromote(inputField.text);
            }
        }

    }
}
