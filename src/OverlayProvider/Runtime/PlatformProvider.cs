/*
 * Keeps one static provider for each type argument T; SetProvider shuts the current provider down,
 * then stores and initializes its replacement.
 */
namespace Platform
{
    public abstract class PlatformProvider<T> where T : IPlatformProvider
    {
        public static T Provider { get; private set; }

        public static void SetProvider(T provider)
        {
            Provider?.Shutdown();
            Provider = provider;
            provider.Initialize();
        }
    }
}
