/*
 * Wraps a native composite symbol made from several child symbols and reads those children back as
 * wrappers. The creating constructor gathers each child's raw pointer into an IntPtr array for one
 * native create call. GetSymbols asks the native side for the child count, then fills matching
 * pointer and type arrays and turns each pair into a wrapper through
 * CoreSymbolHelper.CreateSymbol.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreCompositeSymbol : CoreSymbol
    {
        public CoreCompositeSymbol(ICoreSymbol[] symbols)
        {
            IntPtr[] nativeSymbols = null;
            // A null input array is sent as a null pointer array with length 0, and a null entry
            // stays IntPtr.Zero in its slot so positions match the input: {a, null, b} becomes
            // {pa, 0, pb}.
            if (symbols != null)
            {
                nativeSymbols = new IntPtr[symbols.Length];
                for (int i = 0; i < symbols.Length; i++)
                {
                    var symbol = symbols[i];
                    if (symbol != null)
                        nativeSymbols[i] = symbol.GetPtr();
                }
            }

            Interop.HandleException(CoreCompositeSymbolNativeMethods.CoreCompositeSymbol_Create(out m_NativeSymbol, nativeSymbols, nativeSymbols != null ? nativeSymbols.Length : 0));
            // Keeps the input array, and through it every child wrapper, reachable until the
            // native call has returned, so no child can be collected while only its copied raw
            // pointer is in use.
            GC.KeepAlive(symbols);
        }

        internal CoreCompositeSymbol(IntPtr pNativeCoreCompositeSymbol)
        {
            m_NativeSymbol = pNativeCoreCompositeSymbol;
        }

        internal ICoreSymbol[] GetSymbols()
        {
            int count;
            Interop.HandleException(CoreCompositeSymbolNativeMethods.CoreCompositeSymbol_GetSymbolCount(m_NativeSymbol, out count));
            // A count of zero or less returns null, not an empty array.
            if (count <= 0)
                return null;

            var nativeSymbols = new IntPtr[count];
            var symbolTypes = new CoreSymbolType[count];
            Interop.HandleException(CoreCompositeSymbolNativeMethods.CoreCompositeSymbol_GetSymbols(m_NativeSymbol, nativeSymbols, symbolTypes));
            // Keeps this wrapper reachable until both native calls are done, since nothing later
            // in the method refers to it.
            GC.KeepAlive(this);

            var result = new ICoreSymbol[count];
            for (int i = 0; i < count; i++)
            {
                // The type tag picks the wrapper class; a zero pointer in a slot yields null
                // there.
                result[i] = CoreSymbolHelper.CreateSymbol(nativeSymbols[i], symbolTypes[i]);
            }

            return result;
        }
    }
}
