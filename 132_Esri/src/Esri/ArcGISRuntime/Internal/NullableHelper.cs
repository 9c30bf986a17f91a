/*
 * Inlined wrappers over the string null checks and Debug.Assert that carry nullable-flow
 * attributes, so the compiler treats the string as non-null after a false result and the condition
 * as true after Assert.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Internal
{
	internal static class NullableHelper
	{
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsNullOrEmpty([NotNullWhen(false)] this string? s)
        {
            return string.IsNullOrEmpty(s);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsNullOrWhiteSpace([NotNullWhen(false)] string? s)
        {
            return string.IsNullOrWhiteSpace(s);
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [Conditional("DEBUG")]
        public static void Assert([DoesNotReturnIf(false)]bool condition, string message)
        {
            Debug.Assert(condition, message);
        }
    }
}
