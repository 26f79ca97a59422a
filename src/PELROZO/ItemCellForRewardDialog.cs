/*
 * SetData(object) tries GoodsItem first, then CardInfo, and sends the reward down the item path or
 * the card path. ShowCell makes one of the two child cells visible before that path fills it.
 * Names come from table rows looked up through PrototypeManager; when no row is found, the name
 * text is set to empty.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// One received reward: an item (icon, count and name) or a card (hero cell and name).
    /// </summary>
    public class ItemCellForRewardDialog : MonoBehaviour
    {
        private ItemCell mItemCell;
        private HeroCell mHeroCell;
        private Text mNameText;

        private void Awake()
        {
            mItemCell = Utilities.GetChild<ItemCell>(transform, "ItemCell");
            mHeroCell = Utilities.GetChild<HeroCell>(transform, "HeroCell");
            mNameText = Utilities.GetChild<Text>(transform, "Text_name");
        }

        /// <summary>
        /// A GoodsItem or a CardInfo; anything else leaves the cell as it is.
        /// </summary>
        public void SetData(object reward)
        {
            GoodsItem goodsItem = reward as GoodsItem;
            if (goodsItem != null)
            {
                // The goods Amount becomes the count for the pid/count overload.
                SetData(goodsItem.TemplateID, goodsItem.Amount);
                return;
            }
            CardInfo cardInfo = reward as CardInfo;
            if (cardInfo != null)
            {
                SetCardData(cardInfo);
            }
        }

        public void SetData(int pid, long count)
        {
            // The item cell is shown and the hero cell hidden first, so a cell that last showed a
            // card switches back.
            ShowCell(false);
            mItemCell.SetData(pid, count, 0, null, TipsOpenByUIType.Reward, 0);
            ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid, false);
            mNameText.text = prototype != null ? Utilities.GetLanguage(prototype.mName) : string.Empty;
        }

        private void SetCardData(CardInfo cardInfo)
        {
            ShowCell(true);
            // With no upgrade row for the card's Pid, the method returns after ShowCell, leaving
            // the hero cell shown but not filled and the name text as it was.
            CardUpgradePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardInfo.Pid, true);
            if (prototype == null)
            {
                return;
            }
            // A PlayerCard is built from the upgrade row and then given the received CardInfo,
            // because HeroCell takes a PlayerCard.
            PlayerCard card = new PlayerCard(prototype);
            card.SetCardInfo(cardInfo);
            mHeroCell.SetData(card, true);
            // The display name is read from the card-group row (mCardGroup), not from the upgrade
            // row.
            CardPrototype cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(prototype.mCardGroup, false);
            mNameText.text = cardPrototype != null ? Utilities.GetLanguage(cardPrototype.mName) : string.Empty;
        }

        private void ShowCell(bool isCard)
        {
            mItemCell.gameObject.SetActive(!isCard);
            mHeroCell.gameObject.SetActive(isCard);
        }
    }
}
