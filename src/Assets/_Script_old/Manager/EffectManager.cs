/*
 * Plays an effect clip chosen by index, through the static instance that Awake sets.
 */
using UnityEngine;

public class EffectManager : MonoBehaviour {

	public static EffectManager instance;

	public AudioSource AUDIO;
	public AudioClip[] EFFECT;

	void Awake () {
		instance = this;
	}

	public void AudioPlay (int num) {
		AUDIO.clip = EFFECT[num];
		AUDIO.Play();
	}
}
