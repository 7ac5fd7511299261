/*
 * On load, Unity calls Init, which puts this provider on a GameObject kept across scene loads and
 * passes it to PlatformOverlay.SetProvider.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Platform
{
    public class DefaultOverlayProvider : BaseOverlayProvider
    {
        [RuntimeInitializeOnLoadMethod]
        private static void Init()
        {
            var providerObject = new GameObject(nameof(DefaultOverlayProvider));
            DontDestroyOnLoad(providerObject);
            PlatformOverlay.SetProvider(providerObject.AddComponent<DefaultOverlayProvider>());
        }
    }
}
