/*
 * Declares what an overlay provider offers: adding and removing callbacks, plus debug switches to
 * check, mute, unmute and manually fire them.
 */
using System;
using UnityEngine;

namespace Platform
{
    public interface IOverlayProvider : IPlatformProvider
    {
        void RegisterOverlayCallback(Action action);
        void UnregisterOverlayCallback(Action action);
        bool IsCallbackEnabled();
        void EnableOverlayCallbackForDebugging();
        void DisableOverlayCallbackForDebugging();
        void TriggerCallbackForDebugging();
    }
}
