/*
 * Tracks through a global instance whether play is running or over; ContinuteGame and GameOverNow
 * only switch that state.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public enum GameState { game, gameover }

	public static GameManager instance;

	public GameState gameState = GameState.game;
	public int countContinute;

	void Awake () {
		instance = this;
	}

	public void ContinuteGame() {
		gameState = GameState.game;
	}

	public void GameOverNow() {
		gameState = GameState.gameover;
	}
}
