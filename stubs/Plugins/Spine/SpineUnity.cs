// Stand-in for spine-unity (Spine.Unity): SkeletonAnimation advances its AnimationState every frame; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

namespace Spine.Unity
{
    /// <summary>
    /// The asset that points at a skeleton export. No exports exist here, so every asset gives the
    /// blank <see cref="Spine.SkeletonData"/>.
    /// </summary>
    public class SkeletonDataAsset : ScriptableObject
    {
        private SkeletonData skeletonData;
        private AnimationStateData stateData;

        public SkeletonData GetSkeletonData(bool quiet)
        {
            if (skeletonData == null) skeletonData = new SkeletonData();
            return skeletonData;
        }

        public AnimationStateData GetAnimationStateData()
        {
            if (stateData == null) stateData = new AnimationStateData(GetSkeletonData(false));
            return stateData;
        }

        internal static SkeletonDataAsset OrBlank(SkeletonDataAsset asset)
        {
            return asset != null ? asset : ScriptableObject.CreateInstance<SkeletonDataAsset>();
        }
    }

    public class SkeletonRenderer : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string initialSkinName = "default";
        public bool valid;
        private Skeleton skeletonValue;

        /// <summary>Initialized on first use.</summary>
        public Skeleton skeleton
        {
            get { Initialize(false); return skeletonValue; }
        }

        /// <summary>Builds the skeleton (again if overwrite) from the data asset and initialSkinName.</summary>
        public virtual void Initialize(bool overwrite)
        {
            if (valid && !overwrite) return;
            skeletonDataAsset = SkeletonDataAsset.OrBlank(skeletonDataAsset);
            skeletonValue = new Skeleton(skeletonDataAsset.GetSkeletonData(false));
            if (!string.IsNullOrEmpty(initialSkinName) && initialSkinName != "default")
                skeletonValue.SetSkin(initialSkinName);
            valid = true;
        }
    }

    public class SkeletonAnimation : SkeletonRenderer
    {
        public float timeScale = 1f;
        private AnimationState stateValue;

        /// <summary>Initialized on first use.</summary>
        public AnimationState state
        {
            get { Initialize(false); return stateValue; }
        }

        /// <summary>Overwriting builds a new AnimationState, so the tracks playing before are dropped.</summary>
        public override void Initialize(bool overwrite)
        {
            if (valid && !overwrite) return;
            base.Initialize(overwrite);
            stateValue = new AnimationState(skeletonDataAsset.GetAnimationStateData());
        }

        public virtual void Update()
        {
            if (!valid) return;
            stateValue.Update(Time.deltaTime * timeScale);
        }
    }

    /// <summary>Keeps the constraints of the SkeletonUtilityBones under it (there are no bones to drive here).</summary>
    public class SkeletonUtility : MonoBehaviour
    {
        private readonly List<MonoBehaviour> constraints = new List<MonoBehaviour>();

        public void RegisterConstraint(MonoBehaviour constraint)
        {
            constraints.Add(constraint);
        }

        public void UnregisterConstraint(MonoBehaviour constraint)
        {
            constraints.Remove(constraint);
        }
    }

    public class SkeletonUtilityBone : MonoBehaviour
    {
    }
}
