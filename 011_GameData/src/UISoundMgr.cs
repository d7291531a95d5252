/*
 * Plays one-shot sounds and a single music track through AudioSources added to whichever active
 * AudioListener it can find. Clips load from Resources under "Sound/" and "Music/". Sound clips
 * are cached by name, while music loads on every call. Every play, pause and stop call returns
 * silently when no usable listener exists.
 */
using UnityEngine;

using System.Collections.Generic;



public class UISoundMgr {

	static AudioClip music_;

    static public void PlaySound(string sound)
    {
        if (soundSource == null)
        {
            return;
        }
        soundSource.PlayOneShot(GetSound(sound));
    }

	static private AudioListener listener
	{
		get
		{
			// We need to make sure that if the listener is missing, the script will still be able to access something
			if (listener_ == null || !listener_.gameObject.activeInHierarchy || !listener_.enabled)
			{
				// The search runs again whenever the cached listener is destroyed, inactive or
				// disabled. The first enabled listener on an active object wins.
				AudioListener[] aelst = (AudioListener[])Object.FindObjectsOfType(typeof(AudioListener));
				if (aelst != null)
				{
					for (int i = 0; i < aelst.Length; ++i)
					{
						if (aelst[i].enabled && aelst[i].gameObject.activeInHierarchy)
						{
							listener_ = aelst[i];
							break;
						}
					}
				}

				// If none qualifies, a listener is added to the main camera or, failing that, to
				// any camera found.
				if (listener_ == null)
				{
					Camera cam = Camera.main;
					if (cam == null) cam = (Camera)Object.FindObjectOfType(typeof(Camera));

					if (cam != null)
					{
						listener_ = cam.gameObject.AddComponent<AudioListener>();
					}
				}
			}

			// Returns null instead of a listener that is disabled or on an inactive object, such
			// as one just added to an inactive camera.
			return (listener_ != null && listener_.enabled && listener_.gameObject.activeInHierarchy) ? listener_ : null;
		}
	}

    static private AudioSource soundSource
    {
        get
        {
            if (listener != null)
            {
                // Created once and reused. It is rebuilt only after the object holding it is
                // destroyed.
                if (soundSource_ == null)
                {
                    soundSource_ = listener.gameObject.AddComponent<AudioSource>();
                    soundSource_.playOnAwake = false;
                }
                return soundSource_;                
            }
            return null;
        }
    }

    static private AudioSource musicSource
    {
        get
        {
            
            if (listener!=null)
            {
                if (musicSource_ == null)
                {
                    musicSource_ = listener.gameObject.AddComponent<AudioSource>();
                    musicSource_.playOnAwake = false;                    
                    // Music volume is 0.7, set only when the source is first created.
                    musicSource_.volume = 0.7f;
                }
                return musicSource_;
            }
            return null;

        }
    }


    static public void PlayMusic(string music,bool loop=true)
    {
        if (musicSource == null)
        {
            return;
        }
        StopMusic();
        musicSource.loop = loop;
        musicSource.clip = GetMusic(music);
        musicSource.Play(); 
    }

    static public void PauseMusic()
    {
        if (musicSource != null && musicSource.isPlaying)
        {
            musicSource.Pause();
        }
    }

    /// <summary>
    /// After a pause this resumes the track; after a stop it restarts the last clip. It does
    /// nothing if no clip was ever set.
    /// </summary>
    static public void PlayMusic()
    {
        if (musicSource != null && musicSource.clip != null)
        {
            musicSource.Play();
        }
    }

    static public void StopMusic()
    {
        if (musicSource != null && musicSource.isPlaying)
        {
            musicSource.Stop();
        }
    }

	static private Dictionary<string, AudioClip> clips_ = new Dictionary<string, AudioClip>();
	static private AudioListener listener_;
    static private AudioSource soundSource_ ;
    static private AudioSource musicSource_;

    static AudioClip GetSound(string name)
    {
        if (clips_.ContainsKey(name))
        {
            return clips_[name];
        }
        AudioClip tempClip = Resources.Load("Sound/" + name) as AudioClip;
        if (tempClip == null)
        {
			Debug.LogError("no such sound:" + name);
        }
        // A missing clip is still stored, as null, so later requests for that name skip both the
        // load and the error log.
        clips_.Add(name, tempClip);
	   
		return tempClip;
    }

    static AudioClip GetMusic(string name)
    {
        // Music is not cached, so each PlayMusic call loads the clip again.
        AudioClip tempClip = Resources.Load("Music/" + name) as AudioClip;
        if (tempClip == null)
        {

            Debug.LogError("no such music:" + name);
        }
        return tempClip;
    }
}
