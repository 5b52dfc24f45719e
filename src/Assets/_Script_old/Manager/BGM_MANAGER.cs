/*
 * Plays the background clip whose index is the saved "bgm" int, through the static instance that
 * Awake sets.
 */
using UnityEngine;

public class BGM_MANAGER : MonoBehaviour {

	public static BGM_MANAGER instance;

	public AudioSource AUDIO;
	public AudioClip[] BGM;

	void Awake () {
		instance = this;
	}

	public void SetBgm () {
		AUDIO.clip = BGM[PlayerPrefs.GetInt("bgm")];
		AUDIO.Play();
	}
}
