public static class GameConstants {
    /// <summary>
    /// The lives grid adds one icon per life, so three on enable.
    /// </summary>
    public static int GetAmountLives() {
        return 3;
    }
}
