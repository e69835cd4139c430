/*
 * Drives two loading bars: a splash flow that loads the "scene2" scene in the background and
 * tracks its real progress, and two timed bars that only animate a slider. pass_loading_level
 * animates the bar, then sets MainMenu.CurrentLevel and hides this object; loading_menu_corotine
 * animates it, then loads the "MainMenu" scene. OnEnable resets the shared load_val, so each timed
 * level load starts from an empty bar.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadLevel_splashScript : MonoBehaviour {
	public Slider slider;
	public AsyncOperation asyncOpr;
	private float load_val;
	public static LoadLevel_splashScript instance;
	public bool is_splash;
	/// <summary>
	/// Static, so its value is shared by every instance and survives scene loads.
	/// </summary>
	private static bool is_showad = true;
	/// <summary>
	/// Amount added to the bar per 0.03 s tick: 0.01 gives about 100 ticks, roughly 3 seconds.
	/// </summary>
	private float load_step_value = 0.01f;
	void OnEnable()
	{
		// load_val is reset only here, so calling pass_loading_level twice without re-enabling the
		// object finds load_val already at 1 and jumps straight to the level switch.
		load_val = 0;
		if(slider)
		{
			slider.value=load_val;
		}
	}
	

	/// <summary>
	/// Only the splash instance schedules loading: at 6 s show_ad runs and at 9 s the async scene
	/// load starts.
	/// </summary>
	void Start () {
		instance = this;
		
		if(is_splash)
		{
			Invoke ("show_ad",6);
			Invoke ("start_loading",9);

		}
	}

	void show_ad()
	{
	}
	void hide_ads()
	{
	}
		 public void pass_loading_level(int level_number)
		{
			load_step_value=0.01f;
			StartCoroutine (load_level_number (level_number));
		}
		IEnumerator load_level_number(int level_num)
		{
			while(load_val<1)
			{
				load_val+=load_step_value;
				if(slider)
				{
					slider.value=load_val;
				}
				yield return new WaitForSecondsRealtime (0.03f);
			}
			// Only levels 1 to 10 change MainMenu.CurrentLevel; 0 or any other value leaves it as
			// it was.
			switch(level_num)
			{
			case 0:
				break;
			case 1:
				MainMenu.CurrentLevel=1;
				break;
			case 2:
				MainMenu.CurrentLevel=2;
				break;
			case 3:
				MainMenu.CurrentLevel=3;
				break;
			case 4:
				MainMenu.CurrentLevel=4;
				break;
			case 5:
				MainMenu.CurrentLevel=5;
				break;
			case 6:
				MainMenu.CurrentLevel=6;
				break;
			case 7:
				MainMenu.CurrentLevel=7;
				break;
			case 8:
				MainMenu.CurrentLevel=8;
				break;
			case 9:
				MainMenu.CurrentLevel=9;
				break;
			case 10:
				MainMenu.CurrentLevel=10;
				break;
			}
			// Resets timeScale so the loaded level runs at normal speed.
			Time.timeScale=1;
			hide_ads ();
			gameObject.SetActive (false);
		}

		public void loading_menu_corotine()
		{
			StartCoroutine ("load_menu_level");
		}
		IEnumerator load_menu_level()
		{
			float i=0;
			while(i<=1)
			{
				i+=.01f;
				slider.value=i;
				// Adds 0.01 per frame, so the bar needs about 101 frames before the menu scene
				// loads.
				yield return new WaitForSeconds (0);
			}
			Application.LoadLevel ("MainMenu");
			gameObject.SetActive (false);
		}
	void start_loading()
	{
		StartCoroutine ("load_level");
	}
	IEnumerator load_level()
	{
			asyncOpr = Application.LoadLevelAsync ("scene2");
		while (!asyncOpr.isDone) {
			if (slider) {
				// The slider follows the loader's progress value.
				slider.value = asyncOpr.progress;
			}
				yield return new WaitForSeconds (0);
			}
		// Runs after the scene load has finished and timeScale is reset to 1; DestroyImmediate
		// removes this object.
		Time.timeScale=1;
		DestroyImmediate (gameObject);
	}
}
