/*
 * Wraps an existing native symbol handle and adds no members of its own.
 */
namespace RuntimeCoreNet
{
    using System;

    internal class CoreCimSymbol : CoreSymbol
    {
        internal CoreCimSymbol(IntPtr pNativeSymbol)
            : base(pNativeSymbol)
        {
        }
    }
}
