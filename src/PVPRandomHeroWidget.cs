/*
 * A MonoBehaviour that shows a half-size placeholder spine and "???" until a delayed reveal.
 * SetHeroID looks the hero up in three steps, from PVP card to card upgrade to card. It then
 * instantiates the card's UI prefab, hidden, under mSpineRoot and arms the reveal. Update checks
 * time since OnEnable against the target delay. It then shrinks the placeholder to zero, shows the
 * hero and its localized name, and disarms.
 */
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using GameFramework;

public class PVPRandomHeroWidget : MonoBehaviour {

    [SerializeField]
    private Text mHeroName;
    [SerializeField]
    private RectTransform mSpineRoot;
    [SerializeField]
    private SkeletonGraphic mRandomSpine;

    private GameObject mShowSpineOBJ;

    /// <summary>
    /// Reset only in OnEnable, so the reveal delay counts from enable, not from SetHeroID. A 2s
    /// delay set 0.5s after enabling reveals 1.5s later.
    /// </summary>
    private float m_timer;
    private float mTargetTime;
    private bool mPlaying;
    private string mNameCache;

    private void OnEnable()
    {
        mHeroName.text = "???";
        if(mRandomSpine!=null)
            mRandomSpine.transform.localScale = Vector3.one * 0.5f;
        m_timer = 0;
    }

    void Update () {
        m_timer += Time.deltaTime;
        if (mPlaying && m_timer >= mTargetTime)
        {
            mRandomSpine.transform.localScale = Vector3.zero;
            if (mShowSpineOBJ != null)
            {
                mShowSpineOBJ.SetActive(true);
                mHeroName.text = Utilities.GetLanguage(mNameCache);
            }
            mPlaying = false;
        }
    }

    public void SetHeroID(int heroID,float time)
    {
        mTargetTime = time;
        PVPCardPrototype pvPCardPrototype = PrototypeManager.GetInstance().GetPrototype<PVPCardPrototype>(heroID, true);
        CardUpgradePrototype cardUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(pvPCardPrototype.mCardPid, true);
        CardPrototype cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpgradePrototype.mCardGroup, true);
        mNameCache = cardPrototype.mName;
        // Backslashes become forward slashes and the whole path, prefix included, is lowercased:
        // "Hero\A" gives "prefab/ui/hero/a".
        string path = "Prefab/UI/"+cardPrototype.mTable_res;
        path = path.ToLower();
        path = path.Replace("\\", "/");
        mShowSpineOBJ = GameObjectManager.Instance.InstantiatePrefabSync(path);
        mShowSpineOBJ.name = path;
        // Setting parent this way keeps the world transform, so the local scale and anchored
        // position are reset right after.
        mShowSpineOBJ.transform.parent = mSpineRoot;
        mShowSpineOBJ.transform.localScale = Vector3.one * 0.8f;
        (mShowSpineOBJ.transform as RectTransform).anchoredPosition = Vector3.zero;
        // Kept hidden until Update reaches the target time.
        mShowSpineOBJ.SetActive(false);
        SkeletonGraphic skeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(mShowSpineOBJ);
        if (skeletonGraphic != null)
        {
            Utilities.ChangeSpineUISkin(skeletonGraphic, 2, false);
        }
        // Arms the one-shot reveal in Update.
        mPlaying = true;
    }
}
