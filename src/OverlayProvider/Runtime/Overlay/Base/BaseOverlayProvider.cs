/*
 * Keeps a list of overlay callbacks that subclasses fire through TriggerCallback, plus a flag that
 * can mute them for debugging. Initialize must run before any register, unregister or trigger
 * call, since the list is only created there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Platform
{
    public abstract class BaseOverlayProvider : MonoBehaviour, IOverlayProvider
    {
        private List<Action> _overlayCallbacks;
        private bool _callbackEnabled;

        #region Platform override callbacks

        public void Initialize()
        {
            // Calling Initialize again discards every registered callback and re-enables
            // triggering.
            _overlayCallbacks = new List<Action>();
            _callbackEnabled = true;
        }

        public void Update()
        {
        }

        public void Shutdown()
        {
        }

        #endregion

        #region IOverlayProvider

        public void RegisterOverlayCallback(Action action)
        {
            // Duplicates are skipped, so each registered action fires once per trigger and a
            // single unregister removes it.
            if (!_overlayCallbacks.Contains(action))
            {
                _overlayCallbacks.Add(action);
            }
        }

        public void UnregisterOverlayCallback(Action action)
        {
            if (_overlayCallbacks.Contains(action))
            {
                _overlayCallbacks.Remove(action);
            }
        }

        public bool IsCallbackEnabled() => _callbackEnabled;

        public void EnableOverlayCallbackForDebugging() => _callbackEnabled = true;

        public void DisableOverlayCallbackForDebugging() => _callbackEnabled = false;

        public void TriggerCallbackForDebugging()
        {
            TriggerCallback();
        }

        protected void TriggerCallback()
        {
            if (!_callbackEnabled)
            {
                return;
            }

            // A null action can be registered, and the null-conditional invoke skips it.
            _overlayCallbacks.ForEach(o => o?.Invoke());
        }

        #endregion
    }
}
