/*
 * Marker shown on the hook checkpoint: a ring image that spins endlessly, with three slot points,
 * and three portrait frames that follow those slots. Start begins the spin, and Update copies each
 * slot's world position onto its frame every frame, so the portraits travel with the rotation.
 * SetHead fills the portraits from the player's Dungeon formation. The creating cell calls it
 * once, and it runs again on every FORMATION_SAVE from Awake until OnDestroy.
 */
using System.Collections.Generic;
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class MTCheckpointCellHook : MonoBehaviour
{
    private Image hookImage;

    private RectTransform tran1;

    private RectTransform tran2;

    private RectTransform tran3;

    private Image head1;

    private Image head2;

    private Image head3;

    private Image icon1;

    private Image icon2;

    private Image icon3;

    private void Awake()
    {
        hookImage = Utilities.GetChild<Image>(base.transform, "Image");
        tran1 = Utilities.GetChild<RectTransform>(base.transform, "Image/Pos1");
        tran2 = Utilities.GetChild<RectTransform>(base.transform, "Image/Pos2");
        tran3 = Utilities.GetChild<RectTransform>(base.transform, "Image/Pos3");
        head1 = Utilities.GetChild<Image>(base.transform, "Head1/Mask/Image");
        head2 = Utilities.GetChild<Image>(base.transform, "Head2/Mask/Image");
        head3 = Utilities.GetChild<Image>(base.transform, "Head3/Mask/Image");
        icon1 = Utilities.GetChild<Image>(base.transform, "Head1");
        icon2 = Utilities.GetChild<Image>(base.transform, "Head2");
        icon3 = Utilities.GetChild<Image>(base.transform, "Head3");
        MessageController.Instance.AddNotification("FORMATION_SAVE", SetHead);
    }

    private void Start()
    {
        // Adds 360 degrees every 4 seconds at constant speed. Loops forever (-1), and Incremental
        // lets each loop continue from the angle the last one reached.
        hookImage.transform.DORotate(new Vector3(0f, 0f, 360f), 4f, RotateMode.LocalAxisAdd).SetEase(Ease.Linear)
            .SetLoops(-1, LoopType.Incremental);
    }

    private void Update()
    {
        // The portrait frames are separate from the rotating slots, so their positions are copied
        // each frame instead of inherited.
        icon1.transform.position = tran1.transform.position;
        icon2.transform.position = tran2.transform.position;
        icon3.transform.position = tran3.transform.position;
    }

    private void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("FORMATION_SAVE", SetHead);
    }

    public void SetHead(Notification notfi)
    {
        // The new list is replaced by the out value of TryGetValue.
        List<FormationInfo> formationList = new List<FormationInfo>();
        if (PlayerSelf.Instance.mFormationInfo.TryGetValue(FormationTypeEnum.Dungeon, out formationList))
        {
            int headCount = Mathf.Min(3, formationList.Count);
            if (headCount > 0)
            {
                // Reads at most three entries; a saved dungeon team with fewer than three
                // updates only the heads it has.
                for (int i = 0; i < headCount; i++)
                {
                    PlayerCard card = null;
                    if (ModuleManager.Instance.GetModule<CardModule>().mCardInfoDic.TryGetValue(formationList[i].CardID, out card))
                    {
                        // The portrait comes from the card group of the card's upgraded template
                        // and that group's head item icon.
                        CardPrototype cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(card.TemplateUpgrade().mCardGroup);
                        ItemPrototype headItemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(cardPrototype.mHeadID);
                        // Positions 0, 1 and 2 select the first, second and third frame; any other
                        // position is ignored. A frame whose card is missing keeps its previous
                        // sprite.
                        int position = formationList[i].Position;
                        if (position == 0)
                        {
                            head1.sprite = ResourcesManager.LoadUISprite(headItemPrototype.mIcon);
                        }
                        else if (position == 1)
                        {
                            head2.sprite = ResourcesManager.LoadUISprite(headItemPrototype.mIcon);
                        }
                        else if (position == 2)
                        {
                            head3.sprite = ResourcesManager.LoadUISprite(headItemPrototype.mIcon);
                        }
                    }
                }
            }
        }
    }
}
