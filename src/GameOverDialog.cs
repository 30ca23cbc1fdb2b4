/*
 * A singleton dialog offered when the game is lost, letting the player continue by watching a
 * reward video or by spending gems, or close it to end the game. Each enable decides whether the
 * video button appears and then increments the GameManager continue counter.
 */
using UnityEngine;

public class GameOverDialog : MonoBehaviour {


    public static string TAG = "GameOverDialog";

    public GameObject videoButton;
    public GameObject gemButton;
    public static GameOverDialog instance;

	// Use this for initialization
	void Awake () {
        // Points the static at the most recently awoken dialog so other code can call Show on it.
        instance = this;
        Util.Log(TAG, "init.. "+instance);
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnEnable() {
        // The counter is read before the increment below, so the video is offered only while the
        // counter is below 1 and a video has loaded.
        if (GameManager.instance.countContinute < 1 && GoogleRewardVideo.instance != null && GoogleRewardVideo.instance.isLoaded) {
            videoButton.gameObject.SetActive(true);
        } else {
            videoButton.gameObject.SetActive(false);
        }
        GameManager.instance.countContinute++;
    }

    public void OnClickStartVideo() {
        GoogleRewardVideo.instance.Show();
        Hide();
    }

    public void OnGemClick() {
        // Gems are spent only when the balance covers the cost and the state is still game;
        // otherwise the click does nothing and the dialog stays open.
        if (GemManager.instance.getGem() >= GemManager.instance.NUM_GEM_TO_CONTINUTE) {
            if (GameManager.instance.gameState == GameManager.GameState.game) {
                GemManager.instance.UpdateGem(-GemManager.instance.NUM_GEM_TO_CONTINUTE);
                GameManager.instance.ContinuteGame();
                Hide();
            }
        }
    }

    public void OnCloseClick() {
        GameManager.instance.GameOverNow();
        Hide();
    }

    public void Show() {
        this.gameObject.SetActive(true);
    }

    public void Hide() {
        this.gameObject.SetActive(false);
    }
}
