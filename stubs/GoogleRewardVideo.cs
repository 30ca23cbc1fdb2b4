// Stand-in for Google's rewarded video ad, an ad service not rebuilt here: an ad is always
// loaded, and each one shown is watched to its end and earns its reward.
using UnityEngine;

public class GoogleRewardVideo : MonoBehaviour {

	public static GoogleRewardVideo instance;

	public bool isLoaded = true;

	void Awake () {
		instance = this;
	}

	public void Show() {
		GameManager.instance.ContinuteGame();
	}
}
