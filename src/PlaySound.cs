/*
 * Routes game audio through static helpers that play sounds only while
 * MyAudioSettings.soundEffects is 1. Awake stores this object's AudioSource in the static
 * audioEffect, which then serves as the background music source for BgMusicCheck and PauseBgMusic.
 * The most recent Awake replaces it, and every static music call expects it to be set.
 */
using UnityEngine;

public class PlaySound : MonoBehaviour {

	 
	public static AudioSource audioEffect;
    public AudioClip CrowdSound;
    public AudioClip GameplaySound;
    public static PlaySound instance;
    static int deathSoundIndex = 1;
    void Awake () 
	{
        // Static, so whichever PlaySound woke most recently owns the shared music source.
        audioEffect = GetComponent<AudioSource>();
        BgMusicCheck();
        instance = this;
	}

    void OnEnable()
    {
        // Re-enabling the object reapplies the saved music state.
        BgMusicCheck();
    }
    public static void PlayEffect(AudioSource audioSrc, AudioClip clip, float volume = 1.0f)
    {
        if (MyAudioSettings.soundEffects == 1)
        {
            audioSrc.PlayOneShot(clip, volume);
        }
       
    }
    public void PlayCrowdSound()
    {
        if (MyAudioSettings.soundEffects == 1)
        {
		    // The volume argument is soundEffects, which is always 1 inside this check.
		    AudioSource.PlayClipAtPoint(CrowdSound, transform.position, MyAudioSettings.soundEffects);
        }
    }
    public void PlayCrashSound()
    {
        if (MyAudioSettings.soundEffects == 1)
        {
            AudioSource.PlayClipAtPoint(CrowdSound, transform.position, MyAudioSettings.soundEffects);
        }
    }

    public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1.0f)
    {
        if (MyAudioSettings.soundEffects == 1)
        {
            AudioSource.PlayClipAtPoint(clip, position, volume);
        }
    }
    public static void BgMusicCheck()
    {
        // Plays or pauses the shared source based on the background setting; Pause keeps the
        // playback position for the next Play.
        if (MyAudioSettings.background == 1)
        {
            audioEffect.Play();
        }
        else
        {
            audioEffect.Pause();
        }
    }

    public static void PauseBgMusic()
    {
        audioEffect.Pause();
    }
    
}
