/*
 * Plays a Spine UI animation once, then releases its own GameObject when the animation completes;
 * Awake must run before Play.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

public class UiSpineAutoDelete : MonoBehaviour
{
    private SkeletonGraphic skeletonGraphic;
    private Spine.TrackEntry currentEntry;

    private void Awake()
    {
        skeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(gameObject);
    }

    public void Play()
    {
        // Track 0 without looping, so Complete fires once per Play.
        currentEntry = skeletonGraphic.AnimationState.SetAnimation(0, "animation", false);
        currentEntry.Complete += CallBack;
    }

    private void CallBack(Spine.TrackEntry trackEntry)
    {
        // Clears the tracks before releasing the object.
        skeletonGraphic.AnimationState.ClearTracks();
        GameFramework.GameObjectManager.Instance.ReleaseGameObject(this.gameObject, false);
    }
}
