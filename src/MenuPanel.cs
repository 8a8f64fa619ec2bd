/*
 * Menu panel that hides itself when the game starts and reappears on game over.
 */
using UnityEngine;

public class MenuPanel : MonoBehaviour {
    /// <summary>
    /// Subscribed in Awake and released in OnDestroy so that game over can reactivate the panel
    /// while it is inactive.
    /// </summary>
    void Awake () {
        GameEvents.OnGameOver += ShowMenu;
    }
    
    /// <summary>
    /// Start is only heard while the panel is active, since hiding the panel disables it.
    /// </summary>
    void OnEnable() {
        GameEvents.OnGameStart += GameStarted;
    }
    
    void OnDisable() {
        GameEvents.OnGameStart -= GameStarted;
    }
    
    void OnDestroy() {
        GameEvents.OnGameOver -= ShowMenu;
    }
    
    void GameStarted() {
        EnableItems(false);
    }
    
    void ShowMenu() {
        EnableItems(true);
    }
    
    void EnableItems(bool value) {
        gameObject.SetActive(value);
    }

}
