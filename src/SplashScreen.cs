/*
 * Feeds loading-screen text through public status and percentage strings, filled from level
 * loading events. While loading, a coroutine can cycle random phrases. When the finished event
 * fires, the continue button appears, the texts clear and the loop ends.
 */
using System.Collections;
using UnityEngine;

public class SplashScreen : MonoBehaviour {

    public GameObject ContinueButton;
    public string StatusText = "Loading...";
    public string PercentageCompleted = "0%";
    public string[] Phrases;
    public float SecondsUntilNextPhrase;
    public bool ChangePhrases;
    public bool ChangePercentage;
    
    private bool _levelLoaded;
	
	void Start () {
        GeneralEventSystem.OnLevelFinishedLoadingEvent += LevelIsReady;
        if(ChangePercentage)
            GeneralEventSystem.OnLevelLoadingEvent += LevelIsLoading;
        if (ChangePhrases)
            StartCoroutine(ChangePhrasesEverySeconds(SecondsUntilNextPhrase));
	}

    private IEnumerator ChangePhrasesEverySeconds(float SecondsUntilNextPhrase)
    {
        // The flag is read only after each wait, so the loop stops within one interval of loading
        // finishing.
        while (!_levelLoaded)
        {
            // Phrases must not be empty, since the integer Random.Range excludes its upper bound.
            StatusText = Phrases[Random.Range(0, Phrases.Length)];
            yield return new WaitForSeconds(SecondsUntilNextPhrase);
        }

        StatusText = string.Empty;
    }

    private void LevelIsLoading(float percentage)
    {
        // The cast truncates, so 99.7 shows as 99%.
        PercentageCompleted = string.Format("{0}%", (int)percentage);
    }

    void LevelIsReady()
    {
        ContinueButton.SetActive(true);
        StatusText = string.Empty;
        PercentageCompleted = string.Empty;
        _levelLoaded = true;
    }

    void OnDestroy() {
        GeneralEventSystem.OnLevelFinishedLoadingEvent -= LevelIsReady;
        GeneralEventSystem.OnLevelLoadingEvent -= LevelIsLoading;
    }

	void Update () {
	
	}
}
