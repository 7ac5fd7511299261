// Stand-in for the Unity engine: only what the OverlayProvider package calls.

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class MonoBehaviour : Object
    {
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
        }

        /// <summary>
        /// Unlike Unity, this creates the component with new and attaches it to nothing.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new() => new T();
    }

    public class RuntimeInitializeOnLoadMethodAttribute : System.Attribute
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
    }
}
