/*
 * Binds the generic PlatformProvider base to IOverlayProvider and adds no members.
 */
namespace Platform
{
    public class PlatformOverlay : PlatformProvider<IOverlayProvider>
    {
    }
}
