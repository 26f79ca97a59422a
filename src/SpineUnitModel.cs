/*
 * Wraps a Spine SkeletonAnimation on a Unity object so callers can move, show, tint, flip, animate
 * and reskin a unit. Play drives track 0, and Pause, Continue and StopCurAnimation act on that
 * same track.
 */
using UnityEngine;
using Spine.Unity;
using Spine;

public class SpineUnitModel : MonoBehaviour
{
	private MeshRenderer mMeshRenderer;

	private MaterialPropertyBlock mpb;

	private SkeletonAnimation skeletonAnimation;


	private TrackEntry currentEntry;

	/// <summary>
	/// Clip names are read by casting a SpineAnimationType value to int, as StopCurAnimation and
	/// Awake do.
	/// </summary>
	public static string[] SpineAnimationName = { "standby", "walk", "atk", "skill0", "standby" };

	public Vector3 TwoD_Position //unit in 2D game
	{
		get { return this.transform.position; }
		set { this.transform.position = value; }
	}

	public Vector3 LocalScale
	{
		get { return this.transform.localScale; }
		set { this.transform.localScale = value; }
	}

	public bool Visible
	{
		get { return this.gameObject.activeSelf; }
	}

	public void SetVisible(bool value)
	{
		if (gameObject.activeSelf != value)
		{
			gameObject.SetActive(value);
		}
	}

	public void SetColor(Color color)
	{
		skeletonAnimation.skeleton.SetColor(color);
	}

	public void FlipX(bool isLeft)
	{
		skeletonAnimation.skeleton.flipX = isLeft;
	}
	/// <summary>
	/// Replaces whatever plays on track 0 and keeps the returned entry in currentEntry.
	/// </summary>
	public void Play(string clipName, bool isLoop = false)
	{
		currentEntry = skeletonAnimation.state.SetAnimation(0, clipName, isLoop);
	}

	public void Pause()
	{
		TrackEntry current = GetCurTrackEntry();
		if (current != null)
		{
			// A time scale of zero freezes the entry at its current frame.
			current.TimeScale = 0;
		}
	}

	public void Continue()
	{
		TrackEntry current = GetCurTrackEntry();
		if (current != null)
		{
			// Resumes at normal speed, whatever scale the entry had before Pause.
			current.TimeScale = 1;
		}
	}
	public void StopCurAnimation()
	{
		Play(SpineAnimationName[(int)SpineAnimationType.standby], true);
	}

	/// <summary>
	/// 获取当前播放的动画TrackEntry
	/// </summary>
	public TrackEntry GetCurTrackEntry()
	{
		TrackEntry currentEntry = null;
		// The loop runs once, so only track 0 is read.
		for (int i = 0; i >= 0; i--)
		{
			currentEntry = skeletonAnimation.state.GetCurrent(i);
			if (currentEntry != null)
			{
				return currentEntry;
			}
		}
		return null;
	}
	/// <summary>
	/// 换肤
	/// </summary>
	public void ChangeSkin(int skinIndex)
	{

		var skins = skeletonAnimation.state.Data.SkeletonData.skins;

		int totalSkin = skins.Count;

		// totalSkin includes the default skin, while skinIndex counts only the others.
		if (skinIndex >= totalSkin) return;

		int i = -1;
		Skin skin = null;
		// Example: skins default, a, b with skinIndex 1 give i 0 at a, then 1 at b, so b is
		// chosen.
		foreach (var temp in skins)
		{
			if (temp.Name.Equals("default"))
				continue;

			++i;
			skin = temp;
			if (i == skinIndex)
			{
				break;
			}
		}
		if (skin == null) return;
		skeletonAnimation.initialSkinName = skin.Name;
		skeletonAnimation.skeleton.SetSkin(skin);
		// Rebuilds the skeleton so the new initial skin takes effect.
		skeletonAnimation.Initialize(true);
	}


	void Awake()
	{
		skeletonAnimation = Utilities.GetComponent<SkeletonAnimation>(gameObject);
		mMeshRenderer = GetComponent<MeshRenderer>();

		mpb = new MaterialPropertyBlock();
		// Every unit starts on a looping standby clip.
		Play(SpineAnimationName[(int)SpineAnimationType.standby], true);
	}

	void Start()
	{

	}
}
