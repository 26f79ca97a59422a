/*
 * Unity debug panel with two buttons driving track 0 of the assigned SkeletonAnimation: the first
 * plays "atk" once and then goes back to looping "standby", the second loops "standby" at once.
 */
using Spine;
using Spine.Unity;
using UnityEngine;

public class Test : MonoBehaviour {
    public SkeletonAnimation skeletonAnimation;
    public SkeletonGraphic skeletonGraphic;

    void OnGUI()
    {
        if(GUI.Button(new Rect(0,0,100,50), "攻击"))
        {
            if(skeletonAnimation!=null)
            {
                TrackEntry trackEntry;
                trackEntry = skeletonAnimation.state.SetAnimation(0, "atk", false);
                
                // The handler is attached to this track entry only, so it fires when that attack
                // ends, and each press wires a new entry.
                trackEntry.Complete += OnAttackComplete;
            }
        }

        if (GUI.Button(new Rect(0, 50, 100, 50), "待机"))
        {
            if (skeletonAnimation != null)
            {
                TrackEntry trackEntry;
                trackEntry = skeletonAnimation.state.SetAnimation(0, "standby", true);
                
            }
        }
    }
    void OnAttackComplete(TrackEntry entry)
    {
       
       skeletonAnimation.state.SetAnimation(0, "standby", true);
    }

}
