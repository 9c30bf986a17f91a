/*
 * Wraps a native class break record that holds a symbol, a value range, a label and a description.
 * It is created either from those values or from an existing handle. GetInfo reads the values
 * back, and the finalizer frees the native record.
 */
using System;

namespace RuntimeCoreNet
{
    internal class CoreClassBreakInfo : IHandleWrapper
    {
        IntPtr m_NativeClassBreakInfo;

        public CoreClassBreakInfo(ICoreSymbol symbol, double minValue, double maxValue, string label, string description)
        {
            // A null symbol is passed to native code as a zero pointer.
            IntPtr nativeSymbol = (symbol == null) ? IntPtr.Zero : symbol.GetPtr();
            Interop.HandleException(CoreClassBreakInfoNativeMethods.CoreClassBreakInfo_Create(out m_NativeClassBreakInfo, nativeSymbol, minValue, maxValue, label, description));
        }

        /// <summary>
        /// The wrapped handle becomes owned by this object, since the finalizer disposes any
        /// non-zero handle.
        /// </summary>
        internal CoreClassBreakInfo(IntPtr pNativeClassBreakInfo)
        {
            m_NativeClassBreakInfo = pNativeClassBreakInfo;
        }

        public IntPtr GetPtr()
        {
            return m_NativeClassBreakInfo;
        }

        internal void GetInfo(out ICoreSymbol symbol, out double minValue, out double maxValue, out string label, out string description)
        {
            IntPtr nativeSymbol = IntPtr.Zero;
            CoreSymbolType symbolType;
            var buffer = new NativeByteBuffer();
            Interop.HandleException(CoreClassBreakInfoNativeMethods.CoreClassBreakInfo_GetInfo(m_NativeClassBreakInfo, out nativeSymbol, out symbolType, out minValue, out maxValue, out buffer));
            var reader = buffer.GetReader();
            // Both strings come from one buffer and must be read in this order, label first.
            label = reader.ReadUTF8String();
            description = reader.ReadUTF8String();

            symbol = CoreSymbolHelper.CreateSymbol(nativeSymbol, symbolType);
        }

        ~CoreClassBreakInfo()
        {
            if (this.m_NativeClassBreakInfo != IntPtr.Zero)
            {
                CoreClassBreakInfoNativeMethods.CoreClassBreakInfo_Dispose(this.m_NativeClassBreakInfo);
            }

            this.m_NativeClassBreakInfo = IntPtr.Zero;
        }
    }
}
