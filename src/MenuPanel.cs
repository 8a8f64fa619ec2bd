using UnityEngine;

public class MenuPanel : MonoBehaviour {
    void Awake () {
        
    }
    
    void OnEnable() {
        GameEvents.OnGameStart += GameStarted;
        GameEvents.OnGameOver += ShowMenu;
    }
    
    void OnDisable() {
        GameEvents.OnGameStart -= GameStarted;
        GameEvents.OnGameOver += ShowMenu;
    }
    
    /// <summary>
    /// Deactivating this object also runs OnDisable on it.
    /// </summary>
    void GameStarted() {
        EnableItems(false);
    }
    
    void ShowMenu() {
        EnableItems(true);
    }
    
    /// <summary>
    /// Hides or shows the whole panel object.
    /// </summary>
    void EnableItems(bool value) {
        gameObject.SetActive(value);
    }

}
