/*
 * Initialize and the static constructor have empty bodies, so a call to Initialize changes
 * nothing.
 */
using System.Runtime.CompilerServices;

namespace ProtectionRuntime {
    internal class ProtectionStub {
        private static bool initialized;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static ProtectionStub() { }
    }
}
