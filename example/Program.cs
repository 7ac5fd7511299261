// Plays the Unity player's part: runs the package's [RuntimeInitializeOnLoadMethod] methods.
#:project ../src/OverlayProvider/OverlayProvider.csproj
#:property PublishAot=false
using System.Reflection;
using Platform;
using UnityEngine;

// Gathers static methods of any visibility, from all types in the package assembly, that carry the
// startup attribute.
foreach (var method in typeof(PlatformOverlay).Assembly.GetTypes()
    .SelectMany(type => type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
    .Where(method => method.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute))))
{
    // Static methods take a null target, and null arguments suit only parameterless ones.
    method.Invoke(null, null);
}

// Relies on the startup methods above having set Provider.
PlatformOverlay.Provider.RegisterOverlayCallback(() => Console.WriteLine("Overlay callback ran"));
PlatformOverlay.Provider.TriggerCallbackForDebugging();
