using UnityEngine;
using UnityEngine.SceneManagement;

namespace Platform
{
    public class DefaultOverlayProvider : BaseOverlayProvider
    {
        [RuntimeInitializeOnLoadMethod]
        private static void Init()
        {
        }
    }
}
