using UnityEngine;
using Xunit;

// The events are static: in one class, xunit runs the tests one at a time.
public class ScriptTests {
    /// <summary>
    /// xunit makes a new instance for each test, so this runs before each one. Clearing the static
    /// events keeps listeners from earlier tests out of the next one's events.
    /// </summary>
    public ScriptTests() {
        GameEvents.OnGameStart = null;
        GameEvents.OnGameOver = null;
        GameEvents.OnEnergyChanged = null;
        GameEvents.OnLostLife = null;
        GeneralEventSystem.OnLevelLoadingEvent = null;
        GeneralEventSystem.OnLevelFinishedLoadingEvent = null;
    }

    static SplashScreen Splash(bool changePercentage) {
        var splash = new GameObject("Splash").AddComponent<SplashScreen>();
        splash.ContinueButton = new GameObject("Continue");
        // Hidden at first, so the test sees finishing the load show it.
        splash.ContinueButton.SetActive(false);
        splash.Phrases = new[] { "Loading oxygen" };
        // Sixty seconds, so the single phrase never changes during a test.
        splash.SecondsUntilNextPhrase = 60;
        splash.ChangePhrases = true;
        splash.ChangePercentage = changePercentage;
        splash.gameObject.SendMessage("Start");
        return splash;
    }

    static EnergyBarController EnergyBar(bool boughtOxygen) {
        var bar = new GameObject("EnergyBar");
        bar.AddComponent<UIProgressBar>();
        var energy = bar.AddComponent<EnergyBarController>();
        energy.gm = new GameObject("GameController").AddComponent<GameController>();
        energy.gm.boughtOxygen = boughtOxygen;
        bar.SendMessage("Start");
        return energy;
    }

    [Fact]
    public void SplashScreenShowsAPhraseAndTheCutProgressThenTheContinueButton() {
        var splash = Splash(true);
        // A second splash hears the same event; with ChangePercentage off it stays at 0%.
        var withoutPercentage = Splash(false);
        GeneralEventSystem.OnLevelLoadingEvent(99.7f);
        Assert.Equal("Loading oxygen", splash.StatusText);
        // 99.7 is cut to 99, not rounded to 100.
        Assert.Equal("99%", splash.PercentageCompleted);
        Assert.Equal("0%", withoutPercentage.PercentageCompleted);
        GeneralEventSystem.OnLevelFinishedLoadingEvent();
        Assert.True(splash.ContinueButton.activeSelf);
        // Finishing the load empties both texts.
        Assert.Equal("", splash.StatusText + splash.PercentageCompleted);
        Object.Destroy(splash.gameObject);
        Assert.Null(GeneralEventSystem.OnLevelLoadingEvent);
    }

    [Fact]
    public void HowToPlayShowsAndHidesItsObjectsAndAnObjectInBothEndsShown() {
        var howToPlay = new GameObject("HowToPlay");
        howToPlay.SetActive(false);
        var title = new GameObject("Title");
        var both = new GameObject("Both");
        var button = new GameObject("HowToPlayButton").AddComponent<ShowHowToPlay>();
        // 'both' is in both lists and ends shown.
        button.ToShow = new[] { howToPlay, both };
        button.ToHide = new[] { title, both };
        button.gameObject.SendMessage("OnClick");
        Assert.True(howToPlay.activeSelf);
        Assert.False(title.activeSelf);
        Assert.True(both.activeSelf);
    }

    [Fact]
    public void StartGameHidesTheMenuAndRefillsTheEnergyBar() {
        var menu = new GameObject("Menu").AddComponent<MenuPanel>().gameObject;
        var energy = EnergyBar(false);
        // Raises the bar from 5 to 15 before the start; the start button then refills it to 5.
        GameEvents.OnEnergyChanged(10);
        new GameObject("StartButton").AddComponent<StartGameButton>().gameObject.SendMessage("OnClick");
        Assert.False(menu.activeSelf);
        Assert.Equal("5", energy.Score);
        Object.Destroy(menu);
        Object.Destroy(energy.gameObject);
        // Once the menu and the bar are destroyed, neither event has a listener left.
        Assert.Null(GameEvents.OnGameStart ?? GameEvents.OnGameOver);
    }

    [Fact]
    public void EnergyChangesTheBarAndOnlyAnEmptyBarEndsTheGame() {
        var menu = new GameObject("Menu").AddComponent<MenuPanel>().gameObject;
        var energy = EnergyBar(false);
        GameEvents.Instance.GameStart();
        GameEvents.OnEnergyChanged(10);
        Assert.Equal("15", energy.Score);
        GameEvents.OnEnergyChanged(-5);
        Assert.Equal("10", energy.Score);
        Assert.False(menu.activeSelf);
        // -20 from 10 stops at 0, and only this empty bar shows the menu again.
        GameEvents.OnEnergyChanged(-20);
        Assert.Equal("0", energy.Score);
        Assert.True(menu.activeSelf);
    }

    [Fact]
    public void EnergyBarStartsFullOnlyWithTheOxygenPurchase() {
        foreach (var bought in new[] { false, true }) {
            var energy = EnergyBar(bought);
            Assert.Equal(bought ? "100" : "5", energy.Score);
            // Flipping the flag checks that the refill reads it at game start, not the value the
            // bar began with.
            energy.gm.boughtOxygen = !bought;
            GameEvents.Instance.GameStart();
            Assert.Equal(bought ? "5" : "100", energy.Score);
        }
    }

    [Fact]
    public void LivesGridShowsALifeEachAndLosesOne() {
        var lives = new GameObject("Lives");
        // Inactive while LifePrefab is set, so the grid's OnEnable finds it.
        lives.SetActive(false);
        lives.AddComponent<UIGrid>();
        lives.AddComponent<LivesGridController>().LifePrefab = new GameObject("Life");
        lives.SetActive(true);
        // Three, from GameConstants.GetAmountLives.
        Assert.Equal(3, lives.transform.childCount);
        GameEvents.OnLostLife();
        Assert.Equal(2, lives.transform.childCount);
    }

    [Fact]
    public void HideInMobileHidesItsObjectOrDestroysIt() {
        var hud = new GameObject("Hud");
        // Off mobile the hint stays, even with AlsoDestroy.
        foreach (var (mobile, alsoDestroy) in new[] { (false, true), (true, false), (true, true) }) {
            Application.isMobilePlatform = mobile;
            var hint = new GameObject("KeyboardHint");
            hint.transform.parent = hud.transform;
            hint.AddComponent<HideInMobile>().AlsoDestroy = alsoDestroy;
            hint.SendMessage("Start");
            Assert.Equal(!mobile, hint.activeSelf);
            // A destroyed hint leaves the HUD because Destroy clears its parent.
            Assert.Equal(!mobile || !alsoDestroy, hint.transform.parent != null);
        }
    }
}
