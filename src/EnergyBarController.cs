/*
 * Shows energy as a progress bar with a matching text score, starting at 5 or 100 depending on
 * whether oxygen was bought, both on Start and on each game start event. Energy change events move
 * the bar one percent per point and end the game once it falls to zero.
 */
using UnityEngine;
using System;

public class EnergyBarController : MonoBehaviour {
    UIProgressBar progressBar;
    public string Score;
    public GameController gm;

    // Use this for initialization
    void Start () {
        progressBar = GetComponent<UIProgressBar>();
        if (!gm.boughtOxygen)
        {
            Score = "5";
            progressBar.value = 0.05f;
        }
        else
        {
            Score = "100";
            progressBar.value = 1;
        }
        GameEvents.OnGameStart += GameStart;
    }

    void GameStart()
    {
        if (!gm.boughtOxygen)
        {
            Score = "5";
            progressBar.value = 0.05f;
        }
        else
        {
            Score = "100";
            progressBar.value = 1;
        }
    }

    void OnEnable()
    {
        GameEvents.OnEnergyChanged += EnergyChange;
    }

    void OnDisable()
    {
        GameEvents.OnEnergyChanged -= EnergyChange;
    }

    void OnDestroy() {
        GameEvents.OnGameStart -= GameStart;
    }

    void EnergyChange(int points)
    {
        progressBar.value += points * 0.01f;
        // Score is rebuilt from the bar each time, so a bar value of 0.35 shows as 35.
        Score = Math.Round(progressBar.value * 100f, 1).ToString();
        if (progressBar.value <= 0)
        {
            Bigfoot.Singleton<GameEvents>.Instance.GameOver();
        }
    }

}		
