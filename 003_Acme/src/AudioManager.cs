/*
 * Keeps one persistent audio manager that plays background music and sound effects loaded from
 * Resources by name. Music goes through MusicAudioSource and is skipped when the requested track
 * is already the current one. Button clicks and clip-based effects reuse the single
 * SoundAudioSource. Name-based effects each get a temporary child GameObject with its own
 * AudioSource placed at an emitter. A per-frame name guard, cleared in Update, drops a second
 * request for the same effect name within one frame, and stored volumes are applied when later
 * playback starts.
 */
using Acme.Client;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;

/// <summary>
/// Button sound kinds mapped to preloaded clips in PlayClickBtnSound; any other value plays
/// nothing.
/// </summary>
enum BtnType
{
    Yes = 1,
    Cancel = 2,
    ChooseCard = 3,
}

class AudioManager : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake; a later copy destroys its own GameObject instead of
    /// replacing it.
    /// </summary>
    static AudioManager instance = null;

    public static AudioManager Instance
    {
        get { return instance; }
    }

    #region

    //正在使用的背景音乐
    private string curMusicName = string.Empty;
    /// <summary>
    /// Name of the last clip requested through PlaySound(string, Transform); Update resets it to
    /// empty each frame, so the guard spans a single frame only.
    /// </summary>
    string mCurFrameClipName;
    public AudioSource MusicAudioSource;//背景乐播放器
    AudioClip musicClip;
    public AudioSource SoundAudioSource;//音效播放器
    [SerializeField]
    /// <summary>
    /// 类似问答的音效
    /// </summary>
    public AudioSource _GuideSoundAudioSource;//提示音效播放器

    AudioClip AudioClipYes;
    AudioClip AudioClipCancel;
    AudioClip AudioChooseCard;
    /// <summary>
    /// PlayMusic applies this to each newly started track.
    /// </summary>
    float mBgmVolume;
    /// <summary>
    /// Applied to effect sources when they are created or started; changing it does not alter
    /// sources already playing.
    /// </summary>
    float mSoundVolume;
    #endregion

    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;
        }
        // Keeps the manager alive across scene loads so music continues between scenes.
        DontDestroyOnLoad(gameObject);
        // Button clips are loaded once here so clicks do not hit Resources each time; a missing
        // asset leaves the field null because of the as cast.
        AudioClipYes = Resources.Load("Sound/BtnYes", typeof(AudioClip)) as AudioClip;
        AudioClipCancel = Resources.Load("Sound/BtnCancel", typeof(AudioClip)) as AudioClip;
        AudioChooseCard = Resources.Load("Sound/ChooseCard", typeof(AudioClip)) as AudioClip;
    }

    void Update()
    {
        mCurFrameClipName = string.Empty;
    }

    /// <summary>
    /// Applies the volume to the current track at once and stores it for tracks started later by
    /// PlayMusic.
    /// </summary>
    public void SetBGMVol(float BGMValue)
    {
        MusicAudioSource.volume = BGMValue;
        mBgmVolume = BGMValue;
    }

    /// <summary>
    /// Only effects started after this call use the new value.
    /// </summary>
    public void SetSoundVol(float SoundValue)
    {
        mSoundVolume = SoundValue;
    }

    public float GetSoundVol()
    {
        return mSoundVolume;
    }


    #region //是否播放音乐

    public void PlayMusic(string fileName)
    {
        // Asking for the current track again returns without restarting it, so repeated calls keep
        // its playback position.
        if (fileName.Equals(curMusicName))
            return;

        // The clip is loaded from Resources under the BGM folder, e.g. "BGM/" + "Lobby".
        musicClip = Resources.Load("BGM/" + fileName, typeof(AudioClip)) as AudioClip;
        MusicAudioSource.clip = musicClip;
        MusicAudioSource.volume = mBgmVolume;
        MusicAudioSource.Play();

        // Recorded after Play, so later calls with the same name are skipped even while the music
        // is paused.
        curMusicName = fileName;
        return;
    }

    public void PauseMusic()
    {
        MusicAudioSource.Pause();
    }

    public void UnPauseMusic()
    {
        MusicAudioSource.UnPause();
    }


    #endregion

    #region 声音
    // 播放声音
    // 声音能找位置
    public void PlaySound(string audioClipName, Transform emitter)
    {
        // 检查播放内容
        if (string.IsNullOrEmpty(audioClipName))
        {
            return;
        }

        // 防止同一帧多次调用，因为声音属性只有一个attack, 连续声音会太大

        if (mCurFrameClipName == audioClipName)
        {
            return;
        }
        // Only the latest name is remembered, so the sequence A, B, A in one frame plays A twice.
        mCurFrameClipName = audioClipName;

        // Each call creates a separate AudioSource, so overlapping name-based effects do not cut
        // each other off.
        AudioClip clip = Resources.Load("Sound/" + audioClipName, typeof(AudioClip)) as AudioClip;
        AudioSource audioSourceTemp = GetAudioSource(clip, emitter);
        audioSourceTemp.Play();
    }


    /// <summary>
    /// Uses the stored effect volume and pitch 1; the caller must call Play on the returned source.
    /// </summary>
    public AudioSource GetAudioSource(AudioClip clip, Transform emitter, bool loop = false)
    {
        return GetAudioSource(clip, emitter, mSoundVolume, 1, loop);
    }

    AudioSource GetAudioSource(AudioClip clip, Transform emitter, float volume, float pitch, bool loop)
    {
        // With no emitter the sound is parented to the manager itself, which survives scene loads.
        if (emitter == null)
        {
            emitter = this.transform;
        }

        GameObject go = new GameObject("Audio:" + clip.name);

        go.transform.position = emitter.position;
        // Parenting makes the sound follow the emitter, and destroying the emitter also removes
        // the sound object.
        go.transform.parent = emitter;


        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.pitch = pitch;
        source.loop = loop;

        // One-shot objects are destroyed after clip length times AppEnv.Instance.TimeScale, e.g. a
        // 2 s clip with TimeScale 1.5 lives 3 s; looping sources stay until their parent is
        // destroyed.
        if (!loop)
        {
            Destroy(go, clip.length * AppEnv.Instance.TimeScale);
        }

        return source;
    }

    /// <summary>
    /// 循环播放音效
    /// </summary>

    public AudioSource PlayLoop(AudioClip clip, Transform emitter)
    {
        // Unlike GetAudioSource, this adds the source straight onto the emitter's GameObject and
        // does not start it; the caller must call Play.
        AudioSource source = emitter.gameObject.AddComponent<AudioSource>();
        source.clip = clip;
        source.loop = true;
        source.volume = mSoundVolume;
        return source;
    }
    #endregion


    //Btn 按钮声音配置
    public void PlayClickBtnSound(BtnType btnType)
    {

        // The default label sits between cases, but C# matches case labels regardless of order, so
        // Cancel and ChooseCard still reach their own branches.
        switch (btnType)
        {
            case BtnType.Yes:
                PlaySound(AudioClipYes);
                break;
            default:
                break;
            case BtnType.Cancel:
                PlaySound(AudioClipCancel);
                break;
            case BtnType.ChooseCard:
                PlaySound(AudioChooseCard);
                break;
        }
    }


    public void PlaySound(AudioClip clip)
    {
        // All clip-based effects share this one source, so Play here cuts off whatever it was
        // playing.
        SoundAudioSource.clip = clip;
        SoundAudioSource.volume = mSoundVolume;
        SoundAudioSource.Play();
    }
}
