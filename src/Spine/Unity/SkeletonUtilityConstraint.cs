using UnityEngine;

namespace Spine.Unity {
	/// <summary>Takes control of a SkeletonUtilityBone, overriding its position, rotation, or scale. Multiple SkeletonUtilityConstraints can be used on a single SkeletonUtilityBone.</summary>
	[ExecuteInEditMode, RequireComponent(typeof(SkeletonUtilityBone))]
	public abstract class SkeletonUtilityConstraint : MonoBehaviour {
		protected SkeletonUtilityBone utilBone;
		protected SkeletonUtility skeletonUtility;

		public abstract void DoUpdate ();

		/// <summary>
		/// Looks up both references again on every enable. A SkeletonUtility must exist on this
		/// object or a parent, or registering throws.
		/// </summary>
		protected virtual void OnEnable () {
			utilBone = GetComponent<SkeletonUtilityBone>();
			skeletonUtility = transform.GetComponentInParent<SkeletonUtility>();
			skeletonUtility.RegisterConstraint(this);
		}

		/// <summary>
		/// Unregisters from the SkeletonUtility found in the last OnEnable.
		/// </summary>
		protected virtual void OnDisable () {
			skeletonUtility.UnregisterConstraint(this);
		}
	}
}
