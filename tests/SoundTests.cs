/*
 * Checks the audio settings kept in PlayerPrefs and MyAudioSettings, and how PlaySound plays
 * effects and background music once the menu has started.
 */
using UnityEngine;
using Xunit;

public class SoundTests : Run
{
	[Fact]
	public void AudioSettingsReadOrSaveTheDefaultsAndTogglesSaveTheNewValue()
	{
		// A missing SFX value is saved as 1, while the saved BackgroundSound 0 keeps the music
		// stopped; each toggle returns the new value and saves it.
		PlayerPrefs.SetInt("BackgroundSound", 0);
		Menu();
		Assert.Equal(1, PlayerPrefs.GetInt("SFX"));
		Assert.False(PlaySound.audioEffect.isPlaying);
		Assert.Equal(1, MyAudioSettings.ToggleSaveBackgroundSoundSettings());
		Assert.Equal(1, PlayerPrefs.GetInt("BackgroundSound"));
		Assert.Equal(0, MyAudioSettings.ToggleSaveSoundEffectsSettings());
		Assert.Equal(0, MyAudioSettings.soundEffects);
		Assert.Equal(0, PlayerPrefs.GetInt("SFX"));
	}

	[Fact]
	public void EffectsPlayOnlyWhileOnAndTheMusicFollowsItsSetting()
	{
		Menu();
		var sound = Object.FindObjectOfType<PlaySound>();
		var crash = new AudioClip { name = "Crash" };
		// One pass runs with effects on and one with effects off.
		for (int on = 1; on >= 0; on--)
		{
			MyAudioSettings.soundEffects = on;
			PlaySound.PlayEffect(PlaySound.audioEffect, crash);
			PlaySound.PlayClipAtPoint(crash, new Vector3());
			sound.PlayCrowdSound();
			sound.PlayCrashSound();
		}
		// Crash prints only on the pass with effects on, while the crowd sound prints on both
		// passes.
		Assert.Equal(1, Printed("Sound plays Crash once"));
		Assert.Equal(1, Printed("Plays Crash at"));
		Assert.Equal(2, Printed("Plays CrowdSound at"));
		MyAudioSettings.background = 0;
		// Activating the object again rechecks the music with background at 0, so nothing starts.
		sound.gameObject.SetActive(false);
		sound.gameObject.SetActive(true);
		Assert.False(PlaySound.audioEffect.isPlaying);
		MyAudioSettings.background = 1;
		PlaySound.BgMusicCheck();
		Assert.True(PlaySound.audioEffect.isPlaying);
		PlaySound.PauseBgMusic();
		Assert.False(PlaySound.audioEffect.isPlaying);
	}
}
