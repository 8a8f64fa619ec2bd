using UnityEngine;

namespace Bigfoot {
    /// <summary>
    /// The first call to Instance makes the one T, on a new GameObject; later calls return it.
    /// </summary>
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new() {
        static T instance;

        public static T Instance {
            get { return instance ??= new GameObject(typeof(T).Name).AddComponent<T>(); }
        }
    }
}
