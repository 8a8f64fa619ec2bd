// The start: plays the engine's part and prints what each screen shows.
using System;
using System.Threading;
using UnityEngine;

/// <summary>
/// Plays the engine's part: each Start and OnClick is sent by hand, after the fields it reads are
/// set.
/// </summary>
static class Program {
    static void Main() {
        var splash = new GameObject("Splash").AddComponent<SplashScreen>();
        splash.ContinueButton = new GameObject("Continue");
        splash.ContinueButton.SetActive(false);
        splash.Phrases = new[] { "Filling the tanks", "Peeling bananas" };
        splash.SecondsUntilNextPhrase = 0.1f;
        splash.ChangePhrases = true;
        splash.ChangePercentage = true;
        splash.gameObject.SendMessage("Start");
        // Waits 150 ms between reports, longer than the 0.1 s phrase interval, so the phrase can
        // change between lines. The tests show 99.7 printed as 99%, cut rather than rounded.
        foreach (var progress in new[] { 12.5f, 57.9f, 99.7f }) {
            GeneralEventSystem.OnLevelLoadingEvent(progress);
            Console.WriteLine($"Splash: {splash.PercentageCompleted} {splash.StatusText}");
            Thread.Sleep(150);
        }
        // After this the continue button is shown and both texts are empty, as the tests expect.
        GeneralEventSystem.OnLevelFinishedLoadingEvent();
        Console.WriteLine($"Splash: loaded, continue shown: {splash.ContinueButton.activeSelf}, "
            + $"texts: \"{splash.PercentageCompleted}{splash.StatusText}\"");

        var menu = new GameObject("Menu").AddComponent<MenuPanel>().gameObject;
        var title = new GameObject("Title");
        var howToPlay = new GameObject("HowToPlay");
        // Starts hidden so the click is what shows it.
        howToPlay.SetActive(false);
        var howToPlayButton = new GameObject("HowToPlayButton").AddComponent<ShowHowToPlay>();
        howToPlayButton.ToShow = new[] { howToPlay };
        howToPlayButton.ToHide = new[] { title };
        howToPlayButton.gameObject.SendMessage("OnClick");
        Console.WriteLine($"How to play shown: {howToPlay.activeSelf}, title shown: {title.activeSelf}");

        var bar = new GameObject("EnergyBar");
        bar.AddComponent<UIProgressBar>();
        var energy = bar.AddComponent<EnergyBarController>();
        // Set before Start, which reads boughtOxygen to pick the starting energy.
        energy.gm = new GameObject("GameController").AddComponent<GameController>();
        bar.SendMessage("Start");
        new GameObject("StartButton").AddComponent<StartGameButton>().gameObject.SendMessage("OnClick");
        Console.WriteLine($"Start: menu shown: {menu.activeSelf}, energy {energy.Score}");
        // Start refilled the bar to 5, so +10 gives 15 and then -20 stops at 0, which shows the
        // menu.
        GameEvents.OnEnergyChanged(10);
        Console.WriteLine($"Energy: +10 gives {energy.Score}");
        GameEvents.OnEnergyChanged(-20);
        Console.WriteLine($"Energy: -20 gives {energy.Score}, menu shown: {menu.activeSelf}");

        var lives = new GameObject("Lives");
        // Kept inactive while the components go on, so OnEnable runs only on activation, after
        // LifePrefab is set; it then adds three icons.
        lives.SetActive(false);
        lives.AddComponent<UIGrid>();
        lives.AddComponent<LivesGridController>().LifePrefab = new GameObject("Life");
        lives.SetActive(true);
        Console.WriteLine($"Lives: {lives.transform.childCount} icons");
        GameEvents.OnLostLife();
        Console.WriteLine($"Lives: one lost, {lives.transform.childCount} icons");

        // Each hint is hidden; only the one with AlsoDestroy also leaves the HUD.
        Application.isMobilePlatform = true;
        var hud = new GameObject("Hud");
        foreach (var alsoDestroy in new[] { false, true }) {
            var hint = new GameObject("KeyboardHint");
            hint.transform.parent = hud.transform;
            hint.AddComponent<HideInMobile>().AlsoDestroy = alsoDestroy;
            hint.SendMessage("Start");
            Console.WriteLine($"Hide in mobile, AlsoDestroy {alsoDestroy}: shown: {hint.activeSelf}, "
                + $"in the HUD: {hint.transform.parent != null}");
        }
    }
}
