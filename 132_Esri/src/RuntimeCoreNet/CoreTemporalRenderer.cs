/*
 * Wraps a native temporal renderer built from up to three child renderers, a symbol ager, and
 * track, rotation and extrusion settings. The constructor reduces each optional child to a raw
 * pointer. GetInfo reverses this: the native call returns pointers with type tags, which
 * CoreSymbolHelper turns back into wrappers, plus a byte buffer that holds the text settings in a
 * fixed order.
 */
using System;
using System.IO;

namespace RuntimeCoreNet
{
	internal class CoreTemporalRenderer : CoreRenderer
    {
        public CoreTemporalRenderer(ICoreRenderer observationRenderer, ICoreRenderer latestObservationRenderer, ICoreRenderer trackRenderer, ICoreSymbolInterpolator symbolAger,
                                    string trackIDField, string rotationExpression, CoreRotationType rotationType, string headingExpression, string pitchExpression, string rollExpression, CoreExtrusionMode mode, string extrusionExpression)
        {
            // Each null child becomes IntPtr.Zero.
            IntPtr pObservationRenderer = observationRenderer == null ? IntPtr.Zero : observationRenderer.GetPtr();
            IntPtr pLatestObservationRenderer = latestObservationRenderer == null ? IntPtr.Zero : latestObservationRenderer.GetPtr();
            IntPtr pTrackRenderer = trackRenderer == null ? IntPtr.Zero : trackRenderer.GetPtr();
            IntPtr pSymbolAger = symbolAger == null ? IntPtr.Zero : symbolAger.GetPtr();

            // A null trackIDField or rotationExpression is replaced by an empty string; the
            // heading, pitch, roll and extrusion expressions are passed as given.
            Interop.HandleException(CoreTemporalRendererNativeMethods.CoreTemporalRenderer_Create(out m_NativeRenderer, pObservationRenderer, pLatestObservationRenderer, pTrackRenderer, pSymbolAger,
                                                                                                  trackIDField ?? string.Empty, rotationExpression ?? string.Empty,
                                                                                                  rotationType, headingExpression, pitchExpression, rollExpression, mode, extrusionExpression));
        }

        internal CoreTemporalRenderer(IntPtr pNativeTemporalRenderer)
        {
            this.m_NativeRenderer = pNativeTemporalRenderer;
        }

        internal void GetInfo(out ICoreRenderer observationRenderer, out ICoreRenderer latestObservationRenderer, out ICoreRenderer trackRenderer, out ICoreSymbolInterpolator symbolAger, out string trackIDField,
                              out string rotationExpression, out CoreRotationType rotationType, out string headingExpression, out string pitchExpression, out string rollExpression, out CoreExtrusionMode mode, out string extrusionExpression)
        {
            IntPtr observationRendererPtr = IntPtr.Zero;
            CoreRendererType observationRendererType;
            IntPtr latestObservationRendererPtr = IntPtr.Zero;
            CoreRendererType latestObservationRendererType;
            IntPtr trackRendererPtr = IntPtr.Zero;
            CoreRendererType trackRendererType;
            IntPtr symbolAgerPtr = IntPtr.Zero;
            CoreSymbolInterpolatorType symbolAgerType;

            NativeByteBuffer trackIdFieldBuffer = new NativeByteBuffer();

            // Every pointer comes paired with its own type tag so the matching wrapper class can
            // be chosen; only rotationType arrives as its own value, and the rest sits in
            // trackIdFieldBuffer.
            Interop.HandleException(CoreTemporalRendererNativeMethods.CoreTemporalRenderer_GetInfo(this.m_NativeRenderer, out observationRendererPtr, out observationRendererType, out latestObservationRendererPtr, out latestObservationRendererType,
                                                                                                    out trackRendererPtr, out trackRendererType, out symbolAgerPtr, out symbolAgerType, out trackIdFieldBuffer,
                                                                                                    out rotationType));


            // Read order must match the buffer layout of five strings, the extrusion mode as a
            // 32-bit int, then the extrusion expression; changing it shifts every later value.
            BinaryReader reader = trackIdFieldBuffer.GetReader();

            trackIDField = reader.ReadUTF8String();
            rotationExpression = reader.ReadUTF8String();
            headingExpression = reader.ReadUTF8String();
            pitchExpression = reader.ReadUTF8String();
            rollExpression = reader.ReadUTF8String();
            mode = (CoreExtrusionMode)reader.ReadInt32();
            extrusionExpression = reader.ReadUTF8String();
            
            // A zero pointer gives null. An unlisted renderer or interpolator type makes these
            // calls throw NotSupportedException after the string outputs above are already
            // assigned.
            observationRenderer = CoreSymbolHelper.CreateRenderer(observationRendererPtr, observationRendererType);
            latestObservationRenderer = CoreSymbolHelper.CreateRenderer(latestObservationRendererPtr, latestObservationRendererType);
            trackRenderer = CoreSymbolHelper.CreateRenderer(trackRendererPtr, trackRendererType);
            symbolAger = CoreSymbolHelper.CreateSymbolInterpolator(symbolAgerPtr, symbolAgerType);
        }
	}
}
