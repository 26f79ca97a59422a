/*
 * Wraps a unit's model GameObject: the legacy Animation component, bone lookup by name, weapon
 * trails, visibility and a timed highlight on skinned materials. Play maps a requested duration in
 * milliseconds onto clip speed and can call back later through a coroutine on Game.Instance.
 * SetHighLight writes the _HighLight material value and starts a timer, which Update uses to
 * switch it off after about 200 ms. Update also adds any clips queued in mDelayAnimClips once an
 * Animation is present.
 */
using System;
using UnityEngine;
using ThinksquirrelSoftware.Utilities;
using System.Collections;
using System.Collections.Generic;

public class UnitModel : MonoBehaviour
{
    [SerializeField] private long _instanceID;

    /// <summary>
    /// 动画控制器
    /// </summary>
    [SerializeField] private Animation _animation;

    /// <summary>
    /// 渲染器
    /// </summary>
    [SerializeField] private Renderer _renderer;

    /// <summary>
    /// Exposed as ModelHight and only read; nothing in this class changes it.
    /// </summary>
    [SerializeField] private float _defaultHight;

    /// <summary>
    /// 骨骼管理器
    /// </summary>
    [SerializeField] private SpriteModelBone[] _bones;

    /// <summary>
    /// 武器拖尾
    /// </summary>
    [SerializeField] private MeleeWeaponTrail _trail_R, _trail_L = null;

    /// <summary>
    /// 高亮显示时长
    /// </summary>
    private const float mHLShowTime = 200f;

    /// <summary>
    /// 累计高亮时间
    /// </summary>
    private float mHLTime = 0f;

    /// <summary>
    /// 是否显示高亮
    /// </summary>
    private bool mShowHighLight = false;

    /// <summary>
    /// 动画剔除方式
    /// </summary>
    private AnimationCullingType mAnimCullType;

    /// <summary>
    /// 当前播放动画名
    /// </summary>
    private string mCurrentClipName = string.Empty;

    // 延后添加动画
    private Dictionary<string, AnimationClip> mDelayAnimClips = new Dictionary<string, AnimationClip>();

    public long InstanceID
    {
        get { return _instanceID; }
        set { _instanceID = value; }
    }

    public string CurrentClipName
    {
        get { return mCurrentClipName; }
    }

    /// <summary>
    /// 模型世界坐标位置
    /// </summary>
    public Vector3 Position
    {
        get { return this.transform.position; }
        set { this.transform.position = value; }
    }

    public Vector3 LocalPosition
    {
        get { return transform.localPosition; }
    }

    public Vector3 Rotation
    {
        get { return transform.rotation.eulerAngles; }
        set
        {
            // The rotation is copied, its euler angles are replaced, and it is written back,
            // because a Quaternion taken from the transform is a value copy.
            Quaternion quat = transform.rotation;
            quat.eulerAngles = value;
            transform.rotation = quat;
        }
    }

    public Vector3 LocalScale
    {
        set { transform.localScale = value; }
        get { return transform.localScale; }
    }

    public float ModelHight
    {
        get { return _defaultHight; }
    }

    public bool Visible
    {
        get { return gameObject.activeSelf; }
    }

    /// <summary>
    /// Returns milliseconds and logs an error for an unknown clip, whereas GetAnimLength below
    /// returns seconds and stays silent.
    /// </summary>
    public float GetAnimationLength_ms(string clipName)
    {
        if (_animation != null && _animation[clipName] != null)
        {
            return _animation[clipName].length * 1000;
        }
        else
        {
            GameDebug.LogError("wrong clipname " + clipName);
            return 0.0f;
        }
    }
    
    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="clipName">名称</param>
    /// <param name="wrapMode">播放方式</param>
    /// <param name="length_ms">长度，传递0，会使用动画默认长度</param>
    /// <param name="crossFade">是否过渡</param>
    public void Play(string clipName, WrapMode wrapMode = WrapMode.Loop, float length_ms = 0, bool crossFade = true,
        Action<UnitModel> call = null)
    {
        if (_animation != null)
        {
            if (_animation[clipName] != null)
            {
                // Restarting is skipped only when the clip is playing and is also the one this
                // model last started; in any other case the same name is restarted with the new
                // settings.
                if (_animation.IsPlaying(clipName) && mCurrentClipName == clipName)
                {
                    return;
                }
                if (call != null && Game.Instance != null)
                {
                    // The callback waits the clip's natural length in seconds, not the requested
                    // length_ms, and needs Game.Instance to run the coroutine.
                    Game.Instance.StartCoroutine(AnimationEnd(_animation[clipName].length, call));
                }

                // A length within 0.01 of zero means the clip's own length is used. Example: a 1 s
                // clip asked to last 500 ms plays at speed 2; asked for 100 ms it would be 10,
                // which is capped to 5.
                length_ms = System.Math.Abs(length_ms) < 0.01f ? _animation[clipName].length * 1000 : length_ms;
                float speed = _animation[clipName].length * 1000 / length_ms;
                if (speed > 5.0f)
                {
                    speed = 5.0f;
                }
                _animation[clipName].wrapMode = wrapMode;
                _animation[clipName].speed = speed;
                // A negative length gives a negative speed, so the clip is moved to its end to
                // play backwards; for example, -1000 ms on a 1 s clip gives speed -1. The cap
                // above never affects negative values.
                if (length_ms < 0.0f)
                {
                    _animation[clipName].time = _animation[clipName].length;
                }

                if (crossFade == true)
                {
                    _animation.CrossFade(clipName);
                }
                else
                {
                    _animation.Play(clipName);
                }

                // Recorded only after playing, so the early-return check above can match it on the
                // next call.
                mCurrentClipName = clipName;
            }
            else
            {
                GameDebug.Log("animation clip not found " + clipName);
            }
        }
    }

    /// <summary>
    /// The culling type is remembered even when no Animation is assigned.
    /// </summary>
    public void SetAnimCullingType(AnimationCullingType type)
    {
        mAnimCullType = type;
        if (_animation != null)
        {
            _animation.cullingType = type;
        }
    }

    private IEnumerator AnimationEnd(float time, Action<UnitModel> call)
    {
        yield return new WaitForSeconds(time);
        if (call != null)
            call(this);
    }

    /// <summary>
    /// 停止播放动画
    /// </summary>
    public void Stop()
    {
        if (_animation != null)
        {
            _animation.Stop();
        }
    }

    /// <summary>
    /// 获取指定动画的长度
    /// </summary>
    /// <param name="animName"></param>
    /// <returns></returns>
    public float GetAnimLength(string animName)
    {
        if (_animation != null && _animation[animName] != null)
        {
            return _animation[animName].length;
        }

        return 0f;
    }

    /// <summary>
    /// 获取骨骼节点Transform
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public Transform GetBone(string name)
    {
        if (_bones != null && _bones.Length > 0)
        {
            for (int i = 0; i < _bones.Length; i++)
            {
                SpriteModelBone bone = _bones[i];
                // Linear search by name in which the first match wins; null is returned when
                // nothing matches or there are no bones.
                if (bone.Name.Equals(name))
                {
                    return bone.BoneTrans;
                }
            }
        }

        return null;
    }

    public void SetVisible(bool value)
    {
        // SetActive is called only when the state actually changes.
        if (gameObject.activeSelf != value)
            gameObject.SetActive(value);
    }

    /// <summary>
    /// 控制武器轨迹效果
    /// </summary>
    public void SetWeaponTrail(bool value)
    {
        if (_trail_L != null)
        {
            _trail_L.Use = value;
        }

        if (_trail_R != null)
        {
            _trail_R.Use = value;
        }
    }

    /// <summary>
    /// 轨迹效果
    /// </summary>
    public void ClearWeaponTrail()
    {
        if (_trail_L != null)
        {
            _trail_L.Clear();
        }

        if (_trail_R != null)
        {
            _trail_R.Clear();
        }
    }

    private void Update()
    {
        if (mShowHighLight == true)
        {
            // Checked before this frame's time is added, so the highlight turns off on the first
            // frame after more than 200 ms have accumulated.
            if (mHLTime > mHLShowTime)
            {
                mShowHighLight = false;
                SkinnedMeshRenderer[] renders = this.GetComponentsInChildren<SkinnedMeshRenderer>();
                for (int i = 0; i < renders.Length; ++i)
                {
                    Material mat = renders[i].material;
                    if (mat.HasProperty("_HighLight"))
                    {
                        mat.SetFloat("_HighLight", 0);
                    }
                }
            }

            mHLTime += Time.deltaTime * 1000;
        }

        // Queued clips are added under their key names once an Animation exists, and the queue is
        // then emptied so each clip is added only once.
        if (_animation != null && this.mDelayAnimClips.Count > 0)
        {
            foreach (var anim in mDelayAnimClips)
            {
                _animation.AddClip(anim.Value, anim.Key);
            }
            mDelayAnimClips.Clear();
        }
    }

    public void SetHighLight(bool isShow = true)
    {
        mShowHighLight = isShow;
        SkinnedMeshRenderer[] renders = this.GetComponentsInChildren<SkinnedMeshRenderer>();
        for (int i = 0; i < renders.Length; ++i)
        {
            Material mat = renders[i].material;
            if (mat.HasProperty("_HighLight"))
            {
                mat.SetFloat("_HighLight", mShowHighLight == true ? 1f : 0f);
            }
        }

        // Showing restarts the 200 ms countdown at 0; hiding sets it to the limit, and with the
        // flag false Update leaves the materials alone.
        mHLTime = isShow ? 0 : mHLShowTime;
    }
}
