/*
 * Plays background music on two AudioSources, so a new track can fade in while the previous one
 * fades out. _outSource holds the fading-out source, and CurrentSource is always the other one, so
 * reassigning _outSource swaps their roles. PlayBGM by ID only requests an asynchronous load.
 * Update polls the cache, starts the clip, then advances the fade timers, which count in
 * milliseconds and sit idle at -1. PlayOtherBGM instead plays a clip that is already cached, at
 * once.
 */
using UnityEngine;

/// <summary>
/// @brief 背景音乐管理
/// </summary>
public class BGMAudioComponent : MonoBehaviour
{
    [SerializeField]
    protected AudioSource _source_1;
    [SerializeField]
    protected AudioSource _source_2;

    /// <summary>
    /// Default fade lengths in milliseconds, used by Update, PlayOtherBGM and FadeOut when given a
    /// negative time.
    /// </summary>
    private static float _defaultFadeOutTime_ms = 700;
    private static float _defaultFadeInTime_ms = 2000;

    protected float _fadeOutVolume;
    protected float _fadeInVolume;
    protected float _fadeOutTimer = -1;
    protected float _fadeInTimer = -1;
    protected float _fadeOutTime_ms;
    protected float _fadeInTime_ms;
    protected float volume;

    protected AudioSource _outSource;
    public AudioSource CurrentSource { get { return _outSource == _source_1 ? _source_2 : _source_1; } }

    private string bgAudioName = string.Empty;
    private bool audioWithFade = true;

    /// <summary>
    /// Unity calls Reset when the component is added or reset in the editor; it binds the first two
    /// child AudioSources and needs at least two.
    /// </summary>
    void Reset()
    {
        AudioSource[] sources = GetComponentsInChildren<AudioSource>();
        if (sources.Length < 2)
            return;

        _source_1 = sources[0];
        _source_2 = sources[1];
        Init(false);
    }

    public void Init(bool mute)
    {
        _source_1.mute = mute;
        _source_2.mute = mute;
        // Makes _source_1 the CurrentSource for the first track.
        _outSource = _source_2;
        _fadeInTimer = -1;
    }

    /// <summary>
    /// 播放背景音乐
    /// </summary>
    public void PlayBGM(int audioID, bool withFade = true, float outtime = -1, float intime = -1)
    {
        if (null == _source_1 || null == _source_2 || null == _outSource)
        {
            GameDebug.LogError("BGM missing audio source");
            return;
        }

        // An ID of -1 fades out the current track instead of playing one.
        if (audioID == -1)
        {
            FadeOut(outtime);
            return;
        }

        AudioPrototype audioPro = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        if (audioPro != null)
        {
            bgAudioName = "Audio/" + audioPro.mName;
            audioWithFade = withFade;
            volume = AudioManager.Instance.Music_volume * audioPro.mVolume;
            // Only starts the load; Update plays the clip once it is cached, using the default
            // fade times.
            ResourcesManager.Instance.GetResource(bgAudioName, false, LoadCachType.CT_Asset);
        }
        else
        {
            GameDebug.LogError("Audio ID:" + audioID + " is missing");
        }

    }

    /// <summary>
    /// 播放背景音乐
    /// </summary>
    public void PlayOtherBGM(int  audioID, bool withFade = true, float outtime = -1, float intime = -1)
    {
        if(null==_source_1 || null ==_source_2 || null ==_outSource)
        {
            GameDebug.LogError("BGM missing audio source");
            return;
        }

        if (-1 == audioID)
        {
            FadeOut(outtime);
            return;
        }

        AudioPrototype audioPro = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        if (audioPro != null)
        {
            bgAudioName = "Audio/" + audioPro.mName;
            // The clip must already be cached; if the lookup gives no AudioClip, the null check in
            // PlayBGM makes this a no-op.
            AudioClip audioClip = ResourcesManager.Instance.GetPrefabByName(bgAudioName.ToLower()) as AudioClip;
            volume = AudioManager.Instance.Music_volume * audioPro.mVolume;
            PlayBGM(audioClip, volume, _defaultFadeOutTime_ms, _defaultFadeInTime_ms);
        }
        else
        {
            GameDebug.LogError("Audio ID:" +audioID + " is missing");
        }
    }

    public void PlayBGM(AudioClip clip, float volume,float outtime, float intime)
    {
        if(null != clip)
        {
            // If the target source is busy, it becomes the outgoing source, which flips
            // CurrentSource to the other one.
            if (CurrentSource.isPlaying)
            {
                _outSource = CurrentSource;
            }

            _fadeInVolume = volume;
            CurrentSource.clip = clip;
            // The new track starts silent; Update raises it to _fadeInVolume over intime
            // milliseconds.
            CurrentSource.volume = 0;
            CurrentSource.Play();
            _fadeInTime_ms = intime;
            _fadeInTimer = 0;

            // Fades from the outgoing source's present level, not from a fixed value.
            if (_outSource.isPlaying)
            {
                _fadeOutVolume = _outSource.volume;
                _fadeOutTime_ms = outtime;
                _fadeOutTimer = 0;
            }
        }
    }

    public void FadeOut(float time)
    {
        if(CurrentSource.isPlaying)
        {
            if(0 <= time)
                _fadeOutTime_ms = time;
            else
                _fadeOutTime_ms = _defaultFadeOutTime_ms;
            // Marking the playing track as outgoing lets Update fade it and then stop it.
            _outSource = CurrentSource;

            _fadeOutVolume = _outSource.volume;            
            _fadeOutTimer = 0;
        }
    }

    public void SetMute(bool mute)
    {
        _source_1.mute = mute;
        _source_2.mute = mute;
    }

    public void SetVolume(float volume)
    {
        CurrentSource.volume = volume;
    }

    public void Pause()
    {
        _source_1.Pause();
        _source_2.Pause();
    }

    public void Resume()
    {
        if (!CurrentSource.isPlaying)
            CurrentSource.Play();
        
    }

    void Update()
    {
        if(!string.IsNullOrEmpty(bgAudioName))
        {
            // Checked each frame until the requested clip is cached; bgAudioName is cleared
            // afterwards, so it plays once, even when the lookup yields no clip.
            if(ResourcesManager.Instance.IsCachePrefab(bgAudioName.ToLower()))
            {
                AudioClip clip = ResourcesManager.Instance.GetPrefabByName(bgAudioName.ToLower()) as AudioClip;
                if(clip != null)
                {
                    if(audioWithFade)
                    {
                        PlayBGM(clip, volume, _defaultFadeOutTime_ms, _defaultFadeInTime_ms);
                    }
                    else
                    {
                        CurrentSource.clip = clip;
                        CurrentSource.volume = volume;
                        CurrentSource.Play();
                    }
                }
                bgAudioName = string.Empty;
            }
        }

        if (0 <= _fadeInTimer)
        {
            // Example: with the 2000 ms default, after 500 ms the ratio is 0.25 and the volume is
            // a quarter of _fadeInVolume; Clamp01 makes the ratio exactly 1 at the end, which ends
            // the fade.
            _fadeInTimer += Time.deltaTime * 1000f;
            float fadeRatio;
            // A zero length jumps straight to the end and avoids dividing by zero.
            if (0 != _fadeInTime_ms)
                fadeRatio = Mathf.Clamp01(_fadeInTimer / _fadeInTime_ms);
            else
                fadeRatio = 1;
            CurrentSource.volume = fadeRatio * _fadeInVolume;
            if (fadeRatio == 1)
                _fadeInTimer = -1;
        }

        if (0 <= _fadeOutTimer)
        {
            _fadeOutTimer += Time.deltaTime * 1000f;
            float fadeRatio;
            if (0 != _fadeOutTime_ms)
                fadeRatio = Mathf.Clamp01(_fadeOutTimer / _fadeOutTime_ms);
            else
                fadeRatio = 1f;
            // Inverted so the outgoing volume falls from _fadeOutVolume to 0; at 0 the source is
            // stopped and the timer goes idle.
            fadeRatio = 1f - fadeRatio;
            _outSource.volume = fadeRatio * _fadeOutVolume;
            if (fadeRatio == 0)
            {
                _fadeOutTimer = -1;
                _outSource.Stop();
            }
        }
    }    
}
