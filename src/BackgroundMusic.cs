/*
 * Keeps a global handle to the music component; Enable and Disable set isEnable and mute the
 * sibling AudioSource together.
 */
using UnityEngine;

public class BackgroundMusic : MonoBehaviour {

	public static BackgroundMusic instance;

	public bool isEnable = true;

	void Awake () {
		instance = this;
	}

	public void Enable() {
		isEnable = true;
		GetComponent<AudioSource>().mute = false;
	}

	public void Disable() {
		isEnable = false;
		GetComponent<AudioSource>().mute = true;
	}
}
