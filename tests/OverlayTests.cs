/*
 * Tests the default overlay provider's callbacks: each test runs its Init by reflection, registers
 * callbacks, fires them with the debugging trigger, and asserts which ones ran and in what order.
 */
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace Platform.Tests
{
    public class OverlayTests
    {
        /// <summary>
        /// Init is non-public, so it is invoked by reflection; the assert checks that it installed
        /// a DefaultOverlayProvider as the shared provider.
        /// </summary>
        private static IOverlayProvider Start()
        {
            typeof(DefaultOverlayProvider).GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return Assert.IsType<DefaultOverlayProvider>(PlatformOverlay.Provider);
        }

        [Fact]
        public void CallbacksRunOnceInOrderUntilUnregistered()
        {
            var provider = Start();
            var calls = new List<int>();
            var first = () => calls.Add(1);
            provider.RegisterOverlayCallback(first);
            provider.RegisterOverlayCallback(null);
            provider.RegisterOverlayCallback(() => calls.Add(2));
            provider.RegisterOverlayCallback(first);
            provider.TriggerCallbackForDebugging();
            provider.UnregisterOverlayCallback(first);
            provider.TriggerCallbackForDebugging();
            // The first trigger gives 1, 2, because the repeated first and the null add no calls;
            // after first is unregistered, only 2 runs.
            Assert.Equal(new[] { 1, 2, 2 }, calls);
        }

        [Fact]
        public void DisabledCallbacksRunOnlyAfterEnabling()
        {
            var provider = Start();
            var calls = 0;
            provider.RegisterOverlayCallback(() => calls++);
            provider.DisableOverlayCallbackForDebugging();
            Assert.False(provider.IsCallbackEnabled());
            // The callback is disabled, so this trigger must not run it; only the trigger after
            // enabling counts.
            provider.TriggerCallbackForDebugging();
            provider.EnableOverlayCallbackForDebugging();
            Assert.True(provider.IsCallbackEnabled());
            provider.TriggerCallbackForDebugging();
            Assert.Equal(1, calls);
        }
    }
}
