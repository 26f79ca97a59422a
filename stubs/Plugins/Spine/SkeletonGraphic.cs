// Stand-in for spine-unity (Spine.Unity): SkeletonGraphic, the UI skeleton; it advances its AnimationState every frame and draws nothing.
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
    public class SkeletonGraphic : MaskableGraphic
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string initialSkinName = "default";
        public float timeScale = 1f;
        private Skeleton skeletonValue;
        private AnimationState stateValue;

        public SkeletonDataAsset SkeletonDataAsset
        {
            get { Initialize(false); return skeletonDataAsset; }
        }

        public bool IsValid => skeletonValue != null;

        /// <summary>Initialized on first use.</summary>
        public Skeleton Skeleton
        {
            get { Initialize(false); return skeletonValue; }
        }

        /// <summary>Initialized on first use.</summary>
        public AnimationState AnimationState
        {
            get { Initialize(false); return stateValue; }
        }

        /// <summary>
        /// Builds the skeleton and a new AnimationState (again if overwrite, dropping the tracks
        /// playing before) from the data asset and initialSkinName.
        /// </summary>
        public void Initialize(bool overwrite)
        {
            if (IsValid && !overwrite) return;
            skeletonDataAsset = SkeletonDataAsset.OrBlank(skeletonDataAsset);
            skeletonValue = new Skeleton(skeletonDataAsset.GetSkeletonData(false));
            if (!string.IsNullOrEmpty(initialSkinName) && initialSkinName != "default")
                skeletonValue.SetSkin(initialSkinName);
            stateValue = new AnimationState(skeletonDataAsset.GetAnimationStateData());
        }

        public virtual void Update()
        {
            Update(Time.deltaTime);
        }

        /// <summary>Advances the animations by deltaTime scaled by timeScale (the UI calls it by hand too).</summary>
        public virtual void Update(float deltaTime)
        {
            if (!IsValid) return;
            stateValue.Update(deltaTime * timeScale);
        }
    }
}
