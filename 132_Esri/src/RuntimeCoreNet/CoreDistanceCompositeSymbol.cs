/*
 * Wraps a native composite symbol that holds several symbols, each with a minimum and maximum
 * distance. The constructor sends the symbols as raw pointers together with parallel distance
 * arrays. GetInfos first asks native code for the symbol count, then allocates arrays of that size
 * for it to fill, and wraps each returned pointer according to its reported type.
 */
namespace RuntimeCoreNet
{
    using System;
    using System.Runtime.InteropServices;

    internal class CoreDistanceCompositeSymbol : CoreSymbol
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DistanceCompositeSymbol_Create")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DistanceCompositeSymbol_Create(out IntPtr ppNativeDistanceCompositeSymbol, [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeSymbols, [In, Out, MarshalAs(UnmanagedType.LPArray)] double[] minDistance, [In, Out, MarshalAs(UnmanagedType.LPArray)] double[] maxDistance, int symbolsCount);

        internal CoreDistanceCompositeSymbol(ICoreSymbol[] symbols, double[] minDistances, double[] maxDistances)
        {
            // A null array is sent as null with a count of 0, and a null entry stays a zero
            // pointer in its slot.
            IntPtr[] pNativeSymbols = null;
            if (symbols != null)
            {
                pNativeSymbols = new IntPtr[symbols.Length];
                for (int i = 0; i < symbols.Length; i++)
                {
                    var symbol = symbols[i];
                    if (symbol != null)
                    {
                        pNativeSymbols[i] = symbol.GetPtr();
                    }
                }
            }

            // Only the symbols array sets the count; the distance arrays are passed as given.
            Interop.HandleException(DistanceCompositeSymbol_Create(out this.m_NativeSymbol, pNativeSymbols, minDistances, maxDistances, pNativeSymbols != null ? pNativeSymbols.Length : 0));
            // Keeps the symbol wrappers from being finalized, and their native symbols disposed,
            // before the native call has finished with their pointers.
            GC.KeepAlive(symbols);
        }

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DistanceCompositeSymbol_GetSymbolCount")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DistanceCompositeSymbol_GetSymbolCount(IntPtr pNativeCoreCompositeSymbol, out int symbolCount);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "DistanceCompositeSymbol_GetInfos")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool DistanceCompositeSymbol_GetInfos(IntPtr pNativeCoreCompositeSymbol, [In, Out, MarshalAs(UnmanagedType.LPArray)] IntPtr[] ppNativeSymbols, [In, Out, MarshalAs(UnmanagedType.LPArray)] CoreSymbolType[] symbolTypes, [In, Out, MarshalAs(UnmanagedType.LPArray)] double[] minDistance, [In, Out, MarshalAs(UnmanagedType.LPArray)] double[] maxDistance);

        internal void GetInfos(out ICoreSymbol[] symbols, out double[] mins, out double[] maxs)
        {
            int symbolCount;
            Interop.HandleException(DistanceCompositeSymbol_GetSymbolCount(this.m_NativeSymbol, out symbolCount));

            // With no symbols, all three outputs are null rather than empty arrays.
            if (symbolCount <= 0)
            {
                symbols = null;
                mins = null;
                maxs = null;
                return;
            }

            IntPtr[] pNativeSymbols = new IntPtr[symbolCount];
            CoreSymbolType[] symbolTypes = new CoreSymbolType[symbolCount];
            mins = new double[symbolCount];
            maxs = new double[symbolCount];
            // Native code fills the four pre-sized arrays in place.
            Interop.HandleException(DistanceCompositeSymbol_GetInfos(this.m_NativeSymbol, pNativeSymbols, symbolTypes, mins, maxs));
            // Keeps this wrapper alive so its finalizer cannot dispose the native symbol during
            // the call.
            GC.KeepAlive(this);

            symbols = new ICoreSymbol[symbolCount];
            for (int i = 0; i < symbolCount; i++)
            {
                symbols[i] = CoreSymbolHelper.CreateSymbol(pNativeSymbols[i], symbolTypes[i]);
            }
        }

        internal CoreDistanceCompositeSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }
    }
}
