/*
 * Plays the game's sounds: one-shot effects and button clicks, task voices (handed back as the
 * playing AudioSource so the caller can time the speech), and each scene's background music.
 * A sound named in g_sound_config plays its configured clip and volume; any other name is loaded
 * from Resources as it is. The audio sources are added to this object on first use.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour
{
    private AudioSource mEffectSource;
    private AudioSource mMusicSource;
    private AudioSource mVoiceSource;
    private string mCurrentMusic;

    public void PlaySoundEffect(string soundName)
    {
        float volume;
        AudioClip clip = LoadClip(soundName, out volume);
        if (clip != null)
        {
            EnsureSources();
            mEffectSource.PlayOneShot(clip, volume);
        }
    }

    public void PlayButtonSound(GameEnumManager.ButtonSoundType type)
    {
        PlaySoundEffect("Sounds/UISounds/" + type.ToString());
    }

    /// <summary>
    /// Plays a task voice on its own source, stopping the one before; null when there is no clip.
    /// </summary>
    public AudioSource PlayTaskSoundEffect(string soundName)
    {
        float volume;
        AudioClip clip = LoadClip(soundName, out volume);
        if (clip == null)
        {
            return null;
        }
        EnsureSources();
        mVoiceSource.Stop();
        mVoiceSource.clip = clip;
        mVoiceSource.volume = volume;
        mVoiceSource.Play();
        return mVoiceSource;
    }

    /// <summary>
    /// Loops the background music configured for the scene (g_sound_config entry of that name);
    /// a scene with no entry keeps the music that plays.
    /// </summary>
    public void PlaySceneSound(string sceneName)
    {
        if (string.IsNullOrEmpty(sceneName) || sceneName == mCurrentMusic)
        {
            return;
        }
        if (GameMgr.inst == null || !GameMgr.inst.g_sound_config_k.ContainsKey(sceneName))
        {
            return;
        }
        float volume;
        AudioClip clip = LoadClip(sceneName, out volume);
        if (clip == null)
        {
            return;
        }
        EnsureSources();
        mCurrentMusic = sceneName;
        mMusicSource.Stop();
        mMusicSource.clip = clip;
        mMusicSource.loop = true;
        mMusicSource.volume = volume;
        mMusicSource.Play();
    }

    private AudioClip LoadClip(string soundName, out float volume)
    {
        volume = 1f;
        if (string.IsNullOrEmpty(soundName))
        {
            return null;
        }
        string path = soundName;
        string key = soundName.Substring(soundName.LastIndexOf('/') + 1);
        if (GameMgr.inst != null && GameMgr.inst.g_sound_config_k.ContainsKey(key))
        {
            g_sound_config config = GameMgr.inst.g_sound_config_k[key];
            if (!string.IsNullOrEmpty(config.AudioClip))
            {
                path = config.AudioClip;
            }
            if (config.Volume > 0f)
            {
                volume = config.Volume;
            }
        }
        return Resources.Load<AudioClip>(path);
    }

    private void EnsureSources()
    {
        if (mEffectSource != null)
        {
            return;
        }
        mEffectSource = gameObject.AddComponent<AudioSource>();
        mMusicSource = gameObject.AddComponent<AudioSource>();
        mVoiceSource = gameObject.AddComponent<AudioSource>();
    }
}
