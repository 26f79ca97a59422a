/*
 * Plays a combat character's sounds on three AudioSources: attacks, hit reactions and footsteps.
 * Each play looks up an AudioPrototype by ID, loads its clip under Audio/ and uses the shared
 * volume field. SetVolume and the AudioManager volume event keep that field in step with all three
 * sources. Init subscribes to the AudioManager mute and volume events. Release, also run from
 * OnDestroy, stops every source and unsubscribes.
 */
using UnityEngine;

public class BattleAudioComponent : MonoBehaviour
{
    [SerializeField]
    protected AudioSource _attack;
    [SerializeField]
    protected AudioSource _ouch;
    [SerializeField]
    protected AudioSource _footstep;

    float volume;

    public void Init(bool mute, float volume)
    {
        AudioManager.Instance.OnEffectMuteSettingChange += OnMuteSoundEffect;
        AudioManager.Instance.OnEffectVolumeChange += OnEffectVolume;
        SetMute(mute);
        SetVolume(volume);
    }

    public void Release()
    {
        StopAll();
        AudioManager.Instance.OnEffectMuteSettingChange -= OnMuteSoundEffect;
        AudioManager.Instance.OnEffectVolumeChange -= OnEffectVolume;
    }

    /// <summary>
    /// Swing, beat and ha sounds all share the attack source through PlayAttack.
    /// </summary>
    public void PlaySwing(int audioID, bool canCancle = true)
    {
        PlayAttack(audioID, canCancle);
    }

    public void PlayBeat(int audioID, bool canCancle)
    {
        PlayAttack(audioID, canCancle);
    }

    public void PlayHa(int audioID, bool canCancle)
    {
        PlayAttack(audioID, canCancle);
    }

    public void PlayOuch(int audioID)
    {
        if (null == _ouch)
        {
            GameDebug.LogError("target sprite not contains ouch AudioSource");
            return;
        }

        AudioPrototype audioPro = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        if (audioPro != null)
        {
            AudioClip clip = GetAudioClip(audioPro.mName);
            if (null != clip)
            {
                // Assigning the clip and calling Play restarts the source, so a new hit sound cuts
                // off the previous one.
                _ouch.clip = clip;
                _ouch.volume = volume;
                _ouch.Play();
            }
        }
    }

    public void StopAttack()
    {
        if (_attack)
        {
            _attack.Stop();
        }
    }

    public void PlayFootstep(int audioID)
    {
        if (null == _footstep)
        {
            GameDebug.LogError("target sprite not contains footstep AudioSource");
            return;
        }

        AudioPrototype audioPro = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        if (audioPro != null)
        {
            AudioClip clip = GetAudioClip(audioPro.mName);
            if (null != clip)
            {
                _footstep.volume = volume;
                // PlayOneShot lets consecutive steps overlap instead of replacing each other.
                _footstep.PlayOneShot(clip);
            }
        }
    }

    /// <summary>
    /// Each source is checked first, since any of the three may be left unassigned.
    /// </summary>
    public void StopAll()
    {
        if (_attack)
        {
            _attack.Stop();
        }
        if (_ouch)
        {
            _ouch.Stop();
        }
        if (_footstep)
        {
            _footstep.Stop();
        }
    }

    public void SetMute(bool mute)
    {
        if (_attack)
        {
            _attack.mute = mute;
        }
        if (_ouch)
        {
            _ouch.mute = mute;
        }
        if (_footstep)
        {
            _footstep.mute = mute;
        }
    }

    public void SetVolume(float volume)
    {
        if (_attack)
        {
            _attack.volume = volume;
        }
        if (_ouch)
        {
            _ouch.volume = volume;
        }
        if (_footstep)
        {
            _footstep.volume = volume;
        }
        // Stored so that later plays apply the same level when they set a source's volume.
        this.volume = volume;
    }


    void PlayAttack(int audioID, bool canCancle = false)
    {
        if (null == _attack)
        {
            GameDebug.LogError("target sprite not contains attack AudioSource");
            return;
        }

        AudioPrototype audioPro = PrototypeManager.GetInstance().GetPrototype<AudioPrototype>(audioID);
        if (audioPro != null)
        {
            AudioClip clip = GetAudioClip(audioPro.mName);
            if (null != clip)
            {
                // Cancelable sounds replace the source's clip, so the next cancelable attack or
                // StopAttack cuts them off; the others are layered with PlayOneShot and leave the
                // assigned clip in place.
                if (canCancle)
                {
                    _attack.volume = volume;
                    _attack.clip = clip;
                    _attack.Play();
                }
                else
                {
                    _attack.PlayOneShot(clip, volume);
                }
            }
        }
    }

    void OnMuteSoundEffect(bool mute)
    {
        SetMute(mute);
    }

    void OnEffectVolume(float volume)
    {
        SetVolume(volume);
    }
    /// <summary>
    /// Returns null and logs when the resource under Audio/ isn't an AudioClip.
    /// </summary>
    public AudioClip GetAudioClip(string name)
    {
        string path = "Audio/" + name;
        AudioClip clip = ResourcesManager.Instance.GetResource(path,true) as AudioClip;
        if (null == clip)
        {
            GameDebug.LogError(string.Format("{0} is not Audio !",name));
            return null;
        }
        return clip;
    }

    void OnDestroy()
    {
        Release();
    }
}
