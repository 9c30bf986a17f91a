/*
 * Builds and reads a native class breaks renderer. The constructor turns the default symbol and
 * the array of break wrappers into raw pointers, then creates the native renderer into the
 * inherited handle. The reading methods pull back the default symbol, the scalar and string
 * settings, and the break list, turning each returned pointer into a managed wrapper.
 */
using System;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Internal class to abstract the interface between the managed and the coreapi.
    /// </summary>
    internal class CoreClassBreaksRenderer : CoreRenderer
    {

        public CoreClassBreaksRenderer(ICoreSymbol coreDefaultSymbol, string defaultLabel, string field, double minValue,
            string normalizationField, double normalizationTotal, CoreNormalizationType normalizationType, 
            CoreClassBreakInfo[] classBreakInfos, string rotationExpression, CoreRotationType rotationType,
            string headingExpression, string pitchExpression, string rollExpression, CoreExtrusionMode mode,
            string extrusionExpression)
        {
            IntPtr nativeSymbol = (coreDefaultSymbol == null) ? IntPtr.Zero : coreDefaultSymbol.GetPtr();
            // Each break is sent as its native pointer, and the count sent alongside is 0 when the
            // array is null.
            IntPtr[] pNativeClassBreakInfos = Interop.ToIntPtrArray(classBreakInfos);

            Interop.HandleException(CoreClassBreaksRendererNativeMethods.CoreClassBreaksRenderer_Create(
                out m_NativeRenderer, nativeSymbol, defaultLabel, field, minValue, normalizationField,
                normalizationTotal, normalizationType, pNativeClassBreakInfos, classBreakInfos == null ? 0 : classBreakInfos.Length,
                rotationExpression, rotationType, headingExpression, pitchExpression, rollExpression, mode, extrusionExpression));
            // Keeps the break wrappers alive until the native call returns, so their finalizers
            // cannot free pointers it is still using.
            GC.KeepAlive(classBreakInfos);
        }

        /// <summary>
        /// Takes over an existing renderer handle, which the base finalizer will dispose.
        /// </summary>
        internal CoreClassBreaksRenderer(IntPtr pNativeClassBreaksRenderer)
        {
            m_NativeRenderer = pNativeClassBreaksRenderer;
        }

        internal ICoreSymbol GetDefaultSymbol()
        {
            IntPtr nativeSymbol = IntPtr.Zero;
            CoreSymbolType symbolType;
            Interop.HandleException(CoreClassBreaksRendererNativeMethods.CoreClassBreaksRenderer_GetDefaultSymbol(m_NativeRenderer, out nativeSymbol, out symbolType));
            // The symbol type reported by native code picks which managed symbol class wraps the
            // pointer.
            return CoreSymbolHelper.CreateSymbol(nativeSymbol, symbolType);
        }

        internal void GetInfo(out string defaultLabel, out string field, out double minValue, out string normalizationField,
            out double normalizationTotal, out CoreNormalizationType normalizationType, out string rotationExpression,
            out CoreRotationType rotationType, out string headingExpression, out string pitchExpression, 
            out string rollExpression, out CoreExtrusionMode mode, out string extrusionExpression)
        {    
            var buffer = new NativeByteBuffer();
            Interop.HandleException(CoreClassBreaksRendererNativeMethods.CoreClassBreaksRenderer_GetInfo(m_NativeRenderer,
                out buffer, out minValue, out normalizationTotal, out normalizationType, out rotationType));
            // Numbers and enums come back as out values. The strings and the extrusion mode come
            // in one buffer, read in a fixed order that must match how it was written, with the
            // mode as an Int32 between the roll and extrusion expressions.
            var reader = buffer.GetReader();
            defaultLabel = reader.ReadUTF8String();
            field = reader.ReadUTF8String();
            normalizationField = reader.ReadUTF8String();
            rotationExpression = reader.ReadUTF8String();
            headingExpression = reader.ReadUTF8String();
            pitchExpression = reader.ReadUTF8String();
            rollExpression = reader.ReadUTF8String();
            mode = (CoreExtrusionMode)reader.ReadInt32();
            extrusionExpression = reader.ReadUTF8String();
        }

        internal CoreClassBreakInfo[] GetInfos()
        {
            var buffer = new NativeByteBuffer();
            int count;
            Interop.HandleException(CoreClassBreaksRendererNativeMethods.CoreClassBreaksRenderer_GetInfos(m_NativeRenderer, out buffer, out count));
            // When there are no breaks this returns null, not an empty array.
            if (count <= 0)
            {
                return null;
            }

            var reader = buffer.GetReader();
            CoreClassBreakInfo[] classBreakInfos = new CoreClassBreakInfo[count];
            for (int i = 0; i < count; i++)
            {
                // Each pointer read from the buffer is wrapped in a new CoreClassBreakInfo, whose
                // finalizer then disposes it.
                classBreakInfos[i] = new CoreClassBreakInfo(reader.ReadIntPtr());
            }

            return classBreakInfos;
        }
    }
}
