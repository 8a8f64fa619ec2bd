using System;
using Bigfoot;

/// <summary>
/// The game's event hub. Energy changes and lost lives are raised by the gameplay.
/// </summary>
public class GameEvents : Singleton<GameEvents> {
    public static Action OnGameStart;
    public static Action OnGameOver;
    public static Action<int> OnEnergyChanged;
    public static Action OnLostLife;

    public void GameStart() {
        OnGameStart?.Invoke();
    }

    public void GameOver() {
        OnGameOver?.Invoke();
    }
}
