/*
 * Lifecycle contract for a platform provider; PlatformProvider calls Shutdown on the old one and
 * Initialize on the new one when swapping.
 */
namespace Platform
{
    public interface IPlatformProvider
    {
        void Initialize();
        void Update();
        void Shutdown();
    }
}
