/*
 * Shows remaining lives as a row of icons in an NGUI grid. Enabling spawns one icon per configured
 * life, and each lost-life event removes one.
 */
using UnityEngine;

[RequireComponent(typeof(UIGrid))]
public class LivesGridController : MonoBehaviour {
    UIGrid grid;
    public GameObject LifePrefab;
    
    void Awake () {
        grid = GetComponent<UIGrid>();
    }
    
    void OnEnable() {
        GameEvents.OnLostLife += DecreaseAmount;
        FillLives();
    }
    
    /// <summary>
    /// Adds GetAmountLives copies of LifePrefab, then repositions once so the grid lays out all new
    /// children together.
    /// </summary>
    void FillLives ()
    {
        for (int i = 0; i < GameConstants.GetAmountLives(); ++i)
        {
            NGUITools.AddChild(gameObject, LifePrefab);
        }
        grid.Reposition();
    }
    
    void OnDisable() {
        GameEvents.OnLostLife -= DecreaseAmount;
    }
    
    /// <summary>
    /// Destroys the last child, which is the icon added most recently, and assumes at least one is
    /// still present.
    /// </summary>
    void DecreaseAmount() {
        Destroy(grid.transform.GetChild(grid.transform.childCount-1).gameObject);
    }

    
}
