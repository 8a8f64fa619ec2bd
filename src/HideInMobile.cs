/*
 * On mobile platforms, destroys or deactivates its game object at start, as AlsoDestroy chooses.
 */
using UnityEngine;

public class HideInMobile : MonoBehaviour {

    public bool AlsoDestroy;

    private void Start() {
        if (!Application.isMobilePlatform)
            return;
        if (AlsoDestroy)
            Destroy(gameObject);
        else
            gameObject.SetActive(false);
    }
}
