/*
 * Provides a symbol wrapper that holds a native pointer and adds nothing beyond its base class.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreUnknownSymbol : CoreSymbol
    {
        internal CoreUnknownSymbol(IntPtr unknownSymbol)
        {
            m_NativeSymbol = unknownSymbol;
        }
    }
}
