// A plain stand-in for the NGUI widgets, which can't be had here: only the members that the
// scripts call. Nothing is drawn.
using System;
using UnityEngine;

public class UIProgressBar : MonoBehaviour {
    public float value {
        get;
        set { field = Math.Clamp(value, 0f, 1f); }
    }
}

public class UIGrid : MonoBehaviour {
    public void Reposition() { }
}

public static class NGUITools {
    public static GameObject AddChild(GameObject parent, GameObject prefab) {
        var child = new GameObject(prefab.name);
        child.transform.parent = parent.transform;
        return child;
    }
}
