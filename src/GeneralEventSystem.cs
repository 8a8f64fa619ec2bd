using System;

/// <summary>
/// Raised while the level loads: the progress in percent, then once when it has finished.
/// </summary>
public static class GeneralEventSystem {
    public static Action<float> OnLevelLoadingEvent;
    public static Action OnLevelFinishedLoadingEvent;
}
