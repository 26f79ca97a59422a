/*
 * Keeps one shared sound controller. It creates the UI player and the background-music player from
 * prefabs, stores volume and on/off settings in PlayerPrefs, and routes play requests to those
 * players. Load must run before any play call. It builds both players under Game.Instance's
 * transform, then pushes the saved settings through the property setters, which update the
 * players, raise the change events and write the values back. Battle music is chosen by looking up
 * a battle scene's configured BGM id.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class AudioManager
{
	#region 声明
	/// <summary>
	/// PlayerPrefs keys for the four persisted settings. The setters only write a key that already
	/// exists, so Load creates each key with a default first.
	/// </summary>
	string PlayerPrefs_Effect = "PlayerPrefs_Sound_Effect_volume";
	string PlayerPrefs_IsEffect = "PlayerPrefs_Sound_IsEffect_volume";
	string PlayerPrefs_Music = "PlayerPrefs_Sound_Music_volume";
	string PlayerPrefs_IsMusic = "PlayerPrefs_Sound_IsMusic_volume";

	const string msUIAudioPrefab = "Prefab/AudioPlayer/AudioGroup_UI";
	const string msBGMAudioPrefab = "Prefab/AudioPlayer/AudioGroup_BGM";

	private Stack<BattleAudioComponent> mMonsterAudioStack;
	private AudioComponent mUIAudio;
	private BGMAudioComponent mBGMAudio;
	private bool mSoundEffect;
	private bool mSoundBGM;
	private float mEffectVolume;
	private float mMusicVolume;
	private int mCurrentBGMID;

	private static AudioManager mInstance;

	public event System.Action< bool> OnEffectMuteSettingChange;
	public event System.Action<float> OnEffectVolumeChange;
	public event System.Action<float> OnMusicVolumeChange;

	private AudioManager()
	{
		mMonsterAudioStack = new Stack<BattleAudioComponent>(10);
	}

	/// <summary>
	/// Created on first access; the private constructor makes this the only way to get an instance.
	/// </summary>
	public static AudioManager Instance
	{
		get
		{
			if( mInstance == null ) {
				mInstance = new AudioManager();
			}

			return mInstance;
		}
	}

	public bool Effect_sound
	{
		set
		{
			// Listeners receive the muted state, the inverse of the on/off value, so setting false
			// announces true.
			if (OnEffectMuteSettingChange != null) {
				OnEffectMuteSettingChange.Invoke(!value);
			}

			mSoundEffect = value;
			if (PlayerPrefs.HasKey (PlayerPrefs_IsEffect)) {
				PlayerPrefs.SetInt (PlayerPrefs_IsEffect, value == true ? 1 : 0);
			}
		}
		get
		{
			return mSoundEffect;
		}
	}
	public bool BGM_sound
	{
		get
		{
			// When initSetting is assigned, its musicOnOff value overwrites the stored flag on
			// every read.
			if (initSetting != null) {
				mSoundBGM = initSetting.initSystemSetting.musicOnOff;
			}

			return mSoundBGM;
		}
		set
		{
			if (mBGMAudio != null) {
				mBGMAudio.SetMute (!value);
			}

			mSoundBGM = value;
			if (PlayerPrefs.HasKey (PlayerPrefs_IsMusic)) {
				PlayerPrefs.SetInt (PlayerPrefs_IsMusic, value == true ? 1 : 0);
			}
		}
	}

	public float Effect_volume {
		get {
			return mEffectVolume;
		}
		set {
			if (OnEffectVolumeChange != null) {
				OnEffectVolumeChange.Invoke(value);
			}

			mEffectVolume = value;
			if (PlayerPrefs.HasKey (PlayerPrefs_Effect)) {
				PlayerPrefs.SetFloat (PlayerPrefs_Effect, value);
			}
		}
	}
	public float Music_volume {
		get {
			return mMusicVolume;
		}
		set {
			if (OnMusicVolumeChange != null) {
				OnMusicVolumeChange.Invoke(value);
			}
			// Only the music player gets the volume directly; effect volume reaches others solely
			// through OnEffectVolumeChange.
			if (mBGMAudio != null) {
				mBGMAudio.SetVolume (value);
			}
		
			mMusicVolume = value;
			if (PlayerPrefs.HasKey (PlayerPrefs_Music)) {
				PlayerPrefs.SetFloat (PlayerPrefs_Music, value);
			}
		}
	}

	public BGMAudioComponent BGM 
	{
		get
		{
			return mBGMAudio;
		}
	}

	public int CurrentBGM_ID
	{
		get
		{
			return mCurrentBGMID;
		}
	}

	#endregion

	private EnumObjectState mAudioState;

	InitiatePrototype initSetting;

	public void Load()
	{
		// Players are created before the settings are applied, so the Music_volume and BGM_sound
		// setters below find mBGMAudio and push the saved values into it.
		mUIAudio = CreateUIAudioPlayer();
		mUIAudio.transform.parent = Game.Instance.transform;

		mBGMAudio = CreateBGMAudioPlayer();
		mBGMAudio.transform.parent = Game.Instance.transform;

		// First run seeds the defaults: effect volume 0.08, music 0.09 and both switches on (1).
		// Later runs read back what the setters saved.
		if(!PlayerPrefs.HasKey(PlayerPrefs_Effect))
		{ 
			PlayerPrefs.SetFloat(PlayerPrefs_Effect, 0.08f);
		}
		Effect_volume = PlayerPrefs.GetFloat (PlayerPrefs_Effect);

		if(!PlayerPrefs.HasKey(PlayerPrefs_Music))
		{ 
			PlayerPrefs.SetFloat(PlayerPrefs_Music, 0.09f);
		}
		Music_volume = PlayerPrefs.GetFloat (PlayerPrefs_Music);

		if(!PlayerPrefs.HasKey(PlayerPrefs_IsEffect))
		{ 
			PlayerPrefs.SetInt(PlayerPrefs_IsEffect, 1);
		}

		Effect_sound = PlayerPrefs.GetInt (PlayerPrefs_IsEffect) > 0;

		if(!PlayerPrefs.HasKey(PlayerPrefs_IsMusic))
		{ 
			PlayerPrefs.SetInt(PlayerPrefs_IsMusic, 1);
		}
		BGM_sound = PlayerPrefs.GetInt (PlayerPrefs_IsMusic) > 0;
	}

	public void MuteAll(bool mute)
	{
		// For example, MuteAll(true) sets both switches false, which raises
		// OnEffectMuteSettingChange with true and mutes the music player.
		Effect_sound = !mute;
		BGM_sound = !mute;
	}

	public void PauseBGM()
	{
		if (mBGMAudio != null) {
			mBGMAudio.Pause ();
		}
	}

	public void ResumeBGM()
	{
		if (mBGMAudio != null) {
			mBGMAudio.Resume ();
		}
	}

	public void FadeOutBGM()
	{
		if (mBGMAudio != null) {
			mBGMAudio.FadeOut (-1f);
		}
	}

	public void CleanUp()
	{
		mMonsterAudioStack.Clear ();
	}

	public void PlayUIAudio(AudioClip clip, float volume)
	{
		mUIAudio.PlayAudio (clip, volume);
	}

	public void PlayUIAudio(int audioID, bool isBreak = true, EUIAudioType type = EUIAudioType.Source1)
	{
		// Nothing plays through this overload while effects are switched off.
		if (!Effect_sound) {
			return;		
		}

		// isBreak true restarts the UI player with the new clip; false plays only if the player is
		// idle, so overlapping requests are dropped.
		if (isBreak == true) {
			mUIAudio.PlayAudio (audioID, type);
		} else {
			if (!mUIAudio.IsPlaying) {
				mUIAudio.PlayAudio (audioID, type);
			}
		}
	}

	public void PlayBattleBGM(int battleSceneID, bool withFade = true, float outtime = -1f, float intime = -1f)
    {
		if (mBGMAudio == null) {
			return;		
		}

        BattleSceneConfigPrototype prototype = PrototypeManager.GetInstance().GetPrototype<BattleSceneConfigPrototype>(battleSceneID);
		// A missing scene config or a BGM id of 0 leaves the current music and mCurrentBGMID
		// unchanged.
		if (prototype == null || prototype.mBgm == 0) {
			return;
		}

		mCurrentBGMID = prototype.mBgm;
		mBGMAudio.PlayBGM (mCurrentBGMID, withFade, outtime, intime);
	}


	public void PlayBGM(int battleSceneID, bool withFade = true, float outtime = -1f, float intime = -1f)
	{
	}

	public void PlayEffectAudio(int audioID)
	{
		mUIAudio.PlayOneShot (audioID);
	}

	BGMAudioComponent CreateBGMAudioPlayer()
	{
		BGMAudioComponent c = CreatePlayer<BGMAudioComponent>(msBGMAudioPrefab);
		c.Init (mSoundBGM);
		return c;
	}

	AudioComponent CreateUIAudioPlayer()
	{
		AudioComponent c = CreatePlayer<AudioComponent>(msUIAudioPrefab);
        c.Init(mSoundBGM);
		return c;
	}

	T CreatePlayer<T>(string prefabPath)
	{
		// Loads the prefab through ResourcesManager, clones it and returns the first T component
		// on the fresh clone.
		UnityEngine.Object obj = ResourcesManager.Instance.GetResource(prefabPath, true);
		GameObject go = GameObject.Instantiate(obj) as GameObject;
		return go.GetComponent<T>();
	}

	public void PlayerAudio(int audioID)
	{
		mUIAudio.PlayOneShot(audioID);
	}
}
