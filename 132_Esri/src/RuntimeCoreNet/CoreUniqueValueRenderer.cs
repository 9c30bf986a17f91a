/*
 * Wraps native unique-value renderer objects in managed classes; each keeps a raw native pointer
 * and passes every native call's result to Interop.HandleException. A CoreUniqueValueInfo entry is
 * built from a symbol, packed value bytes, a label and a description, and its finalizer frees the
 * native entry. CoreUniqueValueRenderer is created from a default symbol, packed field names, such
 * entries, and rotation and extrusion settings; its getters decode native byte buffers in a fixed
 * order to read that state back.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace RuntimeCoreNet
{
    /// <summary>
    /// GetPtr hands out the raw pointer while the finalizer frees it, so any code that passes that
    /// pointer on must keep this wrapper reachable.
    /// </summary>
    internal class CoreUniqueValueInfo : IHandleWrapper
    {
        private IntPtr m_NativeUniqueValueInfo;

        /// <summary>
        /// valuesBuffer must not be null, since its Length is read; valuesCount travels beside that
        /// byte length, and a null symbol is sent as IntPtr.Zero.
        /// </summary>
        public CoreUniqueValueInfo(ICoreSymbol symbol, byte[] valuesBuffer, uint valuesCount, string label, string description)
        {
            IntPtr pSymbol = (symbol == null) ? IntPtr.Zero : symbol.GetPtr();

            Interop.HandleException(CoreUniqueValueInfoNativeMethods.CoreUniqueValueInfo_Create(
                out m_NativeUniqueValueInfo,
                pSymbol,
                valuesBuffer,
                (uint) valuesBuffer.Length,
                valuesCount,
                label,
                description));
        }

        /// <summary>
        /// Adopts an existing native entry, which this wrapper's finalizer will later dispose.
        /// </summary>
        internal CoreUniqueValueInfo(IntPtr pNativeUniqueValueInfo)
        {
            m_NativeUniqueValueInfo = pNativeUniqueValueInfo;
        }

        public IntPtr GetPtr()
        {
            return m_NativeUniqueValueInfo;
        }

        /// <summary>
        /// label and description come from one strings buffer, read as two consecutive UTF-8
        /// strings; if that buffer is empty, both stay null. valuesBuffer is null whenever
        /// valuesCount is zero.
        /// </summary>
        internal void GetInfo(out ICoreSymbol symbol, out byte[] valuesBuffer, out uint valuesCount, out string label, out string description)
        {
            // Both out strings need a value before return, even when the strings buffer turns out
            // empty.
            description = label = null;
            IntPtr pSymbol;
            CoreSymbolType nType;
            NativeByteBuffer nativeValuesBuffer, nativeStringsBuffer;

            Interop.HandleException(CoreUniqueValueInfoNativeMethods.CoreUniqueValueInfo_GetInfo(
                m_NativeUniqueValueInfo,
                out pSymbol,
                out nType,
                out nativeValuesBuffer,
                out valuesCount,
                out nativeStringsBuffer));

            if (nativeStringsBuffer.BufferLength > 0)
            {
                var reader = nativeStringsBuffer.GetReader();
                label = reader.ReadUTF8String();
                description = reader.ReadUTF8String();
            }
            valuesBuffer = (valuesCount == 0 ? null : nativeValuesBuffer.GetBytes());
            // nType lets CoreSymbolHelper pick which managed symbol wrapper to build.
            symbol = CoreSymbolHelper.CreateSymbol(pSymbol, nType);
        }

        ~CoreUniqueValueInfo()
        {
            if (m_NativeUniqueValueInfo != IntPtr.Zero)
                CoreUniqueValueInfoNativeMethods.CoreUniqueValueInfo_Dispose(m_NativeUniqueValueInfo);
            m_NativeUniqueValueInfo = IntPtr.Zero;
        }
    }

    internal class CoreUniqueValueRenderer : CoreRenderer
    {
        /// <summary>
        /// fields becomes one byte buffer whose length ArrayToBytes reports as a long, cast to int
        /// here; each entry contributes only its raw pointer, and a null pointer array is sent with
        /// a count of zero.
        /// </summary>
        public CoreUniqueValueRenderer(
            ICoreSymbol coreDefaultSymbol, string defaultLabel,
            string[] fields, string fieldDelimiter,
            CoreUniqueValueInfo[] coreUniqueValueInfos,
            string rotationExpression, CoreRotationType rotationType, string headingExpression, string pitchExpression, string rollExpression,
            CoreExtrusionMode mode, string extrusionExpression)
        {
            IntPtr pSymbol = (coreDefaultSymbol == null) ? IntPtr.Zero : coreDefaultSymbol.GetPtr();
            long bufferSize;
            var buffer = NativeBufferUtils.ArrayToBytes(fields, out bufferSize);
            var uniqueValueInfoPtrs = Interop.ToIntPtrArray(coreUniqueValueInfos);

            Interop.HandleException(CoreUniqueValueRendererNativeMethods.CoreUniqueValueRenderer_Create(
                out m_NativeRenderer,
                pSymbol,
                defaultLabel,
                buffer,
                (int)bufferSize,
                fieldDelimiter,
                uniqueValueInfoPtrs, 
                (uniqueValueInfoPtrs == null) ? 0 : uniqueValueInfoPtrs.Length,
                rotationExpression,
                rotationType,
                headingExpression, pitchExpression, rollExpression,
                mode,
                extrusionExpression));

            // Keeps the entry wrappers alive until the native call returns, so their finalizers
            // cannot dispose entries whose pointers were just passed.
            GC.KeepAlive(coreUniqueValueInfos);
        }

        internal CoreUniqueValueRenderer(IntPtr pNativeUniqueRenderer)
        {
            m_NativeRenderer = pNativeUniqueRenderer;
        }

        /// <summary>
        /// The buffer holds a 64-bit count followed by that many UTF-8 strings; a count of 2 reads
        /// two names in order, and a count of zero or less gives an empty array.
        /// </summary>
        internal IEnumerable<string> GetFields()
        {
            var fields = new List<string>();

            var nativeBuffer = new NativeByteBuffer();
            Interop.HandleException(CoreUniqueValueRendererNativeMethods.CoreUniqueValueRenderer_GetFields(m_NativeRenderer, out nativeBuffer));

            var reader = nativeBuffer.GetReader();
            var numFields = reader.ReadInt64();
            while (numFields-- > 0)
                fields.Add(reader.ReadUTF8String());

            return fields.ToArray();
        }

        internal ICoreSymbol GetDefaultSymbol()
        {
            IntPtr pSymbol = IntPtr.Zero;
            CoreSymbolType nType;
            Interop.HandleException(CoreUniqueValueRendererNativeMethods.CoreUniqueValueRenderer_GetDefaultSymbol(m_NativeRenderer, out pSymbol, out nType));
            return CoreSymbolHelper.CreateSymbol(pSymbol, nType);
        }

        /// <summary>
        /// Returns null rather than an empty array when the count is zero or less; otherwise it
        /// reads nLength pointers and wraps each in a new CoreUniqueValueInfo, which then owns it.
        /// </summary>
        internal CoreUniqueValueInfo[] GetInfos()
        {
            var nativeBuffer = new NativeByteBuffer();
            Int32 nLength;
            Interop.HandleException(CoreUniqueValueRendererNativeMethods.CoreUniqueValueRenderer_GetInfos(
                m_NativeRenderer,
                out nativeBuffer,
                out nLength));
            if (nLength <= 0)
                return null;

            var reader = nativeBuffer.GetReader();
            var coreUniqueValueInfos = new CoreUniqueValueInfo[nLength];
            
            for (int i = 0; i < nLength; i++)
                coreUniqueValueInfos[i] = new CoreUniqueValueInfo(reader.ReadIntPtr());

            return coreUniqueValueInfos;
        }

        internal void GetInfo(
            out string defaultLabel,
            out string fieldDelimiter,
            out string rotationExpression, out CoreRotationType rotationType, out string headingExpression, out string pitchExpression, out string rollExpression,
            out CoreExtrusionMode mode, out string extrusionExpression)
        {
            var nativeBuffer = new NativeByteBuffer();

            // Only rotationType comes back directly; all other settings are decoded from
            // nativeBuffer.
            Interop.HandleException(CoreUniqueValueRendererNativeMethods.CoreUniqueValueRenderer_GetInfo(m_NativeRenderer, out rotationType, out nativeBuffer));
            var reader = nativeBuffer.GetReader();

            // Reads must follow the native layout: six strings, then the extrusion mode as a
            // 32-bit integer, then the extrusion expression; moving any read shifts every later
            // value.
            defaultLabel = reader.ReadUTF8String();
            fieldDelimiter = reader.ReadUTF8String();
            rotationExpression = reader.ReadUTF8String();
            headingExpression = reader.ReadUTF8String();
            pitchExpression = reader.ReadUTF8String();
            rollExpression = reader.ReadUTF8String();
            mode = (CoreExtrusionMode)reader.ReadInt32();
            extrusionExpression = reader.ReadUTF8String();
        }
    }
}
