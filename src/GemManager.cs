/*
 * Keeps a global gem balance; UpdateGem adds its argument, so negative values spend gems.
 */
using UnityEngine;

public class GemManager : MonoBehaviour {

	public static GemManager instance;

	public int NUM_GEM_TO_CONTINUTE = 5;
	private int gem;

	void Awake () {
		instance = this;
	}

	public int getGem() {
		return gem;
	}

	public void UpdateGem(int value) {
		gem += value;
	}
}
