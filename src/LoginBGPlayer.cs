/*
 * Pausing hides and disables the Animator's object and freezes every Spine skeleton by setting its
 * time scale to 0. Resuming reverses both.
 */
using Spine.Unity;
using UnityEngine;

public class LoginBGPlayer : MonoBehaviour
{
	[SerializeField]
	private Animator animator;

	[SerializeField]
	private SkeletonAnimation[] skeletonAnimations;

	public void Pause(bool pause)
	{
		if (animator != null)
		{
			animator.gameObject.SetActive(!pause);
			animator.enabled = !pause;
		}
		SkeletonAnimation[] array = skeletonAnimations;
		foreach (SkeletonAnimation skeletonAnimation in array)
		{
			skeletonAnimation.timeScale = (pause ? 0 : 1);
		}
	}
}
