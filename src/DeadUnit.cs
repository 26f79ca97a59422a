/*
 * Plays a one-shot Spine animation each time the object is enabled. When that animation completes,
 * it clears all tracks and returns the object to GameObjectManager under its name.
 */
using UnityEngine;
using Spine;
using GameFramework;
public class DeadUnit : MonoBehaviour
{
    private Spine.Unity.SkeletonAnimation skeletonAnimation;
    private Spine.TrackEntry currentEntry;

    void Awake()
    {
        skeletonAnimation = Utilities.GetComponent<Spine.Unity.SkeletonAnimation>(gameObject);
    }

    void OnEnable()
    {
        Play();
    }

    private void Play()
    {
        // The animation plays on track 1 without looping, so Complete fires once per enable.
        currentEntry =  skeletonAnimation.state.SetAnimation(1, "animation", false);
        currentEntry.Complete += CallBack;
    }

    void CallBack(Spine.TrackEntry trackEntry)
    {
        skeletonAnimation.state.ClearTracks();
        // The object's name is the key passed back to the pool.
        GameObjectManager.Instance.ReleaseGameObject(name, gameObject);
    }

}
