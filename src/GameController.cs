using UnityEngine;

public class GameController : MonoBehaviour {
    /// <summary>
    /// Whether the full oxygen item (ItemStoreKeys.full_oxygen) was bought; false unless bought.
    /// </summary>
    public bool boughtOxygen;
}
