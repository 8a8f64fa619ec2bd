/// <summary>
/// Input contract for pausing, ending the game, and restarting the game.
/// </summary>
public interface GameInputInterface : InputInterface {
	void ExecutePause();
	void ExecuteGameOver();
	void ExecuteRestart();
}
