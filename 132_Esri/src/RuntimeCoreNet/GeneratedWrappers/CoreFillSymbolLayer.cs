/*
 * Wraps a native fill symbol layer, adding only typed factory methods on top of CoreSymbolLayer.
 */
#nullable enable
using System;
using System.Runtime.CompilerServices;
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal class CoreFillSymbolLayer : CoreSymbolLayer
    {
        protected CoreFillSymbolLayer(IntPtr handle) : base(handle) {}

        internal static CoreFillSymbolLayer PrivateCreateFromHandle(IntPtr handle)
        {
            // Returns null when the base factory's result is not a CoreFillSymbolLayer.
            return (CoreSymbolLayer.PrivateCreateFromHandle(handle) as CoreFillSymbolLayer)!;
        }

        internal static CoreFillSymbolLayer PrivateCreateFromHandleInternal_CoreFillSymbolLayer(IntPtr handle)
        {
            return new CoreFillSymbolLayer(handle)!;
        }
    }
}
