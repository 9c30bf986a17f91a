/*
 * Wraps a native simple renderer that draws with one symbol plus a label, a description and
 * rotation, heading, pitch, roll and extrusion settings. GetSymbol turns the native symbol pointer
 * and its type tag into a wrapper through CoreSymbolHelper. GetInfo decodes the text settings from
 * one native byte buffer that must be read in a fixed order.
 */
using System;
using System.IO;

namespace RuntimeCoreNet
{
	internal class CoreSimpleRenderer : CoreRenderer
    {
        public CoreSimpleRenderer(ICoreSymbol coreSymbol, string label, string description, string rotationExpression, CoreRotationType rotationType, string headingExpression, string pitchExpression, string rollExpression, CoreExtrusionMode mode, string extrusionExpression)
        {
            // A null symbol is sent as IntPtr.Zero.
            IntPtr nativeSymbol = IntPtr.Zero;
            if (coreSymbol != null)
                nativeSymbol = coreSymbol.GetPtr();

            Interop.HandleException(CoreSimpleRendererNativeMethods.CoreSimpleRenderer_Create(out m_NativeRenderer, nativeSymbol, label, description, rotationExpression, rotationType, headingExpression, pitchExpression, rollExpression, mode, extrusionExpression));
        }

        internal CoreSimpleRenderer(IntPtr pNativeSimpleRenderer)
        {
            this.m_NativeRenderer = pNativeSimpleRenderer;
        }

        internal ICoreSymbol GetSymbol()
        {
            IntPtr nativeSymbolPtr = IntPtr.Zero;
            CoreSymbolType symbolType;
            Interop.HandleException(CoreSimpleRendererNativeMethods.CoreSimpleRenderer_GetSymbol(this.m_NativeRenderer, out nativeSymbolPtr, out symbolType));

            // Returns null when the renderer has no symbol, since CreateSymbol maps a zero pointer
            // to null.
            return CoreSymbolHelper.CreateSymbol(nativeSymbolPtr, symbolType);
        }

        internal void GetInfo(out string label, out string description, out string rotationExpression, out CoreRotationType rotationType, out string headingExpression, out string pitchExpression, out string rollExpression, out CoreExtrusionMode mode, out string extrusionExpression)
        {
            NativeByteBuffer labelpBuffer = new NativeByteBuffer();
            // Only rotationType arrives as its own out value; every other setting is packed into
            // labelpBuffer.
            Interop.HandleException(CoreSimpleRendererNativeMethods.CoreSimpleRenderer_GetInfo(this.m_NativeRenderer, out rotationType, out labelpBuffer));

            // Reads must follow the buffer layout of six strings, then the extrusion mode as a
            // 32-bit int, then the extrusion expression; swapping any two reads would shift every
            // later value.
            BinaryReader reader = labelpBuffer.GetReader();
            label = reader.ReadUTF8String();
            description = reader.ReadUTF8String();
            rotationExpression = reader.ReadUTF8String();
            headingExpression = reader.ReadUTF8String();
            pitchExpression = reader.ReadUTF8String();
            rollExpression = reader.ReadUTF8String();
            mode = (CoreExtrusionMode)reader.ReadInt32();
            extrusionExpression = reader.ReadUTF8String();
        }
	}
}
