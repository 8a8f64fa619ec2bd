using UnityEngine;

namespace Bigfoot {
    public class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new() {
        static T instance;

        /// <summary>
        /// Made on first use as an object named after T; never set again afterwards.
        /// </summary>
        public static T Instance {
            get { return instance ??= new GameObject(typeof(T).Name).AddComponent<T>(); }
        }
    }
}
