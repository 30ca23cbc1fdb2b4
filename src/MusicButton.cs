/*
 * Shows and toggles the background music setting through a UI Button, choosing the on or off
 * sprite from BackgroundMusic.instance.isEnable. Awake caches the Button, and Start and every
 * enable repaint the sprite, so the icon follows changes made while the button was hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicButton : MonoBehaviour {

    public Sprite musicON;
    public Sprite musicOFF;

    private Button button;

	// Use this for initialization
	void Awake () {
        button = GetComponent<Button>();
	}

    // Use this for initialization
    void Start()
    {
        if (BackgroundMusic.instance.isEnable)
        {
            button.image.sprite = musicON;
        }
        else
        {
            button.image.sprite = musicOFF;
        }
    }

    public void OnClick ()
    {
        // The sprite is swapped after the toggle so it shows the new state.
        if (BackgroundMusic.instance.isEnable) {
            BackgroundMusic.instance.Disable();
            button.image.sprite = musicOFF;
        } else {
            BackgroundMusic.instance.Enable();
            button.image.sprite = musicON;
        }
    }

    void OnEnable()
    {
        if (BackgroundMusic.instance.isEnable)
        {
            button.image.sprite = musicON;
        }
        else
        {
            button.image.sprite = musicOFF;
        }
    }

    void Update () {
		
	}
}
