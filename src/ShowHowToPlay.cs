/*
 * On an NGUI click, deactivates every object in ToHide, then activates ToShow.
 */
using UnityEngine;

public class ShowHowToPlay : MonoBehaviour {
    public GameObject[] ToShow;
    public GameObject[] ToHide;
    
    void OnClick() {
        // Hiding runs first, so an object listed in both arrays ends up shown.
        foreach(GameObject go in ToHide)
            go.SetActive(false);
        foreach(GameObject go in ToShow)
            go.SetActive(true);
    }
}
