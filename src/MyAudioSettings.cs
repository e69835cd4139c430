/*
 * Keeps the on/off state of sound effects and background music as static 1/0 values, loaded from
 * PlayerPrefs or saved there as defaults. After loading, Start applies the music state through
 * PlaySound. The toggles flip a value, save it at once and return the new stored value.
 */
using UnityEngine;

public class MyAudioSettings : MonoBehaviour
{
	public static int soundEffects = 1; 
	public static int background = 1; 
    void Start() 
	{
        if (PlayerPrefs.HasKey("SFX"))
        soundEffects = PlayerPrefs.GetInt("SFX");
        else
        PlayerPrefs.SetInt("SFX", soundEffects);

        if (PlayerPrefs.HasKey("BackgroundSound"))
        background = PlayerPrefs.GetInt("BackgroundSound");
        else
        PlayerPrefs.SetInt("BackgroundSound", background);

        // Needs PlaySound.audioEffect to be set already by PlaySound.Awake.
        PlaySound.BgMusicCheck();

        PlaySound.audioEffect.mute = false;

    }
    public static int  ToggleSaveSoundEffectsSettings()
    {
        // 1 - value flips 1 to 0 and 0 to 1.
        PlayerPrefs.SetInt ("SFX", 1-soundEffects);
		PlayerPrefs.Save ();
		soundEffects  = 1-soundEffects;
        return PlayerPrefs.GetInt("SFX");
    }

    public static int  ToggleSaveBackgroundSoundSettings()
    {
        PlayerPrefs.SetInt ("BackgroundSound", 1-background);
		PlayerPrefs.Save ();
		background  = 1-background;
		return PlayerPrefs.GetInt("BackgroundSound");
    }
}
