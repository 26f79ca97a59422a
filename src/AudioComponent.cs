/*
 * Plays UI sound effects by audio ID through one of two AudioSources. An ID is looked up as an
 * AudioPrototype, and its name is loaded as a clip under Audio/. The chosen source becomes
 * _outSource, which IsPlaying, Stop, SetMute and SetVolume then act on. Init subscribes to the
 * AudioManager mute and volume events, and Release, also run from OnDestroy, unsubscribes them.
 */
using UnityEngine;

public class AudioComponent : MonoBehaviour
{
    [SerializeField]
    protected AudioSource _source_1;
    [SerializeField]
    protected AudioSource _source_2;
    protected AudioSource _outSource;

    public bool IsPlaying { get { return _outSource.isPlaying; } }

    public void Init(bool mute)
    {
        AudioManager.Instance.OnEffectMuteSettingChange += OnMuteSoundEffect;
        AudioManager.Instance.OnEffectVolumeChange += OnEffectVolume;
        SetMute(mute);
        _outSource = _source_1;
    }

    public void Release()
    {
        AudioManager.Instance.OnEffectMuteSettingChange -= OnMuteSoundEffect;
        AudioManager.Instance.OnEffectVolumeChange -= OnEffectVolume;
    }

    public void PlayAudio(int audioID, EUIAudioType type)
    {
        // A type value of 0 selects the first source; every other value selects the second.
        _outSource = ((int)type == 0) ? _source_1 : _source_2;

        if (null == _outSource)
        {
            GameDebug.LogError("AudioSource missing");
            return;
        }

        AudioPrototype audioPro = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        if (audioPro != null)
        {
            AudioClip clip = GetAudioClip(audioPro.mName);
            if (null != clip)
            {
                _outSource.loop = false;
                // Scales the prototype's volume by the base 0.08, e.g. mVolume 0.5 gives 0.04; the
                // result stays in the field and is also used by later one-shots.
                volume = INITIAL_VOLUME * audioPro.mVolume;
                PlayAudio(clip, volume);
            }
        }
    }

    public void PlayAudio(AudioClip clip, float volume)
    {
        if (null != clip)
        {
            _outSource.clip = clip;
            // Plays at the volume field, which PlayAudio(int) or the volume-change event last set.
            _outSource.volume = this.volume;
            _outSource.Play();
        }
    }

    public void PlayOneShot(int audioID)
    {
        // One-shots always go through the first source, at the current volume field.
        _outSource = _source_1;
        if (null == _outSource)
        {
            GameDebug.LogError("AudioSource missing");
            return;
        }

        AudioPrototype audioPro = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        if (audioPro != null)
        {

            AudioClip clip = GetAudioClip(audioPro.mName);
            if (null != clip)
            {
                PlayOneShot(clip, volume);
            }
        }
    }

    public void PlayOneShot(AudioClip clip, float volume)
    {
        if (null != clip)
        {
            _outSource.PlayOneShot(clip, this.volume);
        }
    }


    public void SetMute(bool mute)
    {
        if (_outSource)
        {
            _outSource.mute = mute;
        }
    }

    public void SetVolume(float volume)
    {
        if (_outSource)
        {
            _outSource.volume = volume;
        }
    }

    public void Stop()
    {
        _outSource.Stop();
    }

    private void OnMuteSoundEffect(bool mute)
    {
        SetMute(mute);
    }

    private void OnEffectVolume(float value)
    {
        // Stores the new value unscaled, so it replaces the level from the last PlayAudio(int)
        // until the next call recomputes it.
        volume = value;
        SetVolume(value);
    }

    /// <summary>
    /// Returns null and logs when the resource under Audio/ isn't an AudioClip.
    /// </summary>
    public AudioClip GetAudioClip(string name)
    {
        string path = null;
        path = "Audio/" + name;
        AudioClip clip = ResourcesManager.Instance.GetResource(path, true) as AudioClip;
        if (null == clip)
        {
            GameDebug.LogError(string.Format("{0} is not Audio !", name));
            return null;
        }
        return clip;
    }

    void OnDestroy()
    {
        Release();
    }

    protected float volume;
    protected const float INITIAL_VOLUME = 0.08f;
}
