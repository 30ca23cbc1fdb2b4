// The example: it does Unity's part and no more. It builds the scene, then takes a word a line
// from standard input as the player's move and prints the game after each.
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject manager = new GameObject();
manager.AddComponent<GameManager>();
manager.AddComponent<GemManager>();
manager.AddComponent<GoogleRewardVideo>();
manager.AddComponent<AudioSource>();
manager.AddComponent<BackgroundMusic>();

GameObject dialogObject = new GameObject();
dialogObject.SetActive(false);
GameOverDialog dialog = dialogObject.AddComponent<GameOverDialog>();
dialog.videoButton = new GameObject();

GameObject musicObject = new GameObject();
musicObject.SetActive(false);
Button button = musicObject.AddComponent<Button>();
MusicButton music = musicObject.AddComponent<MusicButton>();
music.musicON = new Sprite();
music.musicOFF = new Sprite();
musicObject.SetActive(true);

string line;
while ((line = Console.ReadLine()) != null) {
	string word = line.Trim();
	bool open = dialogObject.activeSelf;
	if (int.TryParse(word, out int gems)) {
		GemManager.instance.UpdateGem(gems);
	} else if (word == "over") {
		dialog.Show();
	} else if (open && word == "video" && dialog.videoButton.activeSelf) {
		dialog.OnClickStartVideo();
	} else if (open && word == "gem") {
		dialog.OnGemClick();
	} else if (open && word == "close") {
		dialog.OnCloseClick();
	} else if (word == "music") {
		music.OnClick();
	}
	open = dialogObject.activeSelf;
	Console.WriteLine(GameManager.instance.gameState + " " + GemManager.instance.getGem()
		+ (open ? " dialog" : "")
		+ (open && dialog.videoButton.activeSelf ? " video" : "")
		+ (button.image.sprite == music.musicON ? " music" : ""));
}
