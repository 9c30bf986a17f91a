/*
 * Wraps a native text symbol with its text, colors, outline, alignment, angle, offsets, font style
 * flags, font name and size. Creation passes every value to one native call. GetInfo gets the
 * numeric and flag values as direct out parameters and the two strings, text and font name, from a
 * native byte buffer.
 */
using System;
using System.IO;

namespace RuntimeCoreNet
{
	internal class CoreTextSymbol : CoreSymbol
    {
        internal CoreTextSymbol(string text, uint backgroundColorRGBA, uint colorRGBA, float textOutlineWidth, uint textOultineColorRGBA, CoreVerticalTextAlignment verticalTextAlignment, CoreHorizontalTextAlignment horizontalTextAlignment, double angle, bool rightToLeft, float xoffset, float yoffset, bool bold, bool italic, bool underline, bool strikethrough, string fontName, float fontSize, CoreMarkerAngleAlignment alignment)
        {
            Interop.HandleException(CoreTextSymbolNativeMethods.CoreTextSymbol_Create(out m_NativeSymbol, text, backgroundColorRGBA, colorRGBA, textOutlineWidth, textOultineColorRGBA, verticalTextAlignment, horizontalTextAlignment, angle, rightToLeft, xoffset, yoffset, bold, italic, underline, strikethrough, fontName, fontSize, alignment));
        }

        internal CoreTextSymbol(IntPtr nativeSymbol)
            : base(nativeSymbol)
        {
        }

        internal void GetInfo(out string text, out uint backgroundColorRGBA, out uint colorRGBA, out float borderLineWidth, out uint borderLineRGBA, out CoreVerticalTextAlignment verticalTextAlignment, out CoreHorizontalTextAlignment horizontalTextAlignment, out double angle, out bool rightToLeft, out float xoffset, out float yoffset, out bool bold, out bool italic, out bool underline, out bool strikethrough, out string fontName, out float fontSize)
        {
            // Every out gets a default first; the native call then overwrites all but text and
            // fontName, which are filled from the buffer afterwards.
            text = "";
            backgroundColorRGBA = 0;
            colorRGBA = 0;
            borderLineWidth = 0;
            borderLineRGBA = 0;
            verticalTextAlignment = CoreVerticalTextAlignment.alignment_bottom;
            horizontalTextAlignment = CoreHorizontalTextAlignment.alignment_left;
            angle = 0;
            rightToLeft = false;
            xoffset = 0;
            yoffset = 0;
            bold = false;
            italic = false;
            underline = false;
            strikethrough= false;
            fontName = "";
            fontSize = 0;

            NativeByteBuffer buffer;
            Interop.HandleException(CoreTextSymbolNativeMethods.CoreTextSymbol_GetInfo(this.m_NativeSymbol, out buffer, out backgroundColorRGBA, out colorRGBA, out borderLineWidth, out borderLineRGBA, out verticalTextAlignment, out horizontalTextAlignment, out angle, out rightToLeft, out xoffset, out yoffset, out bold, out italic, out underline, out strikethrough, out fontSize));

            // The buffer holds the text first and then the font name, so the two reads must stay
            // in this order.
            BinaryReader reader = buffer.GetReader();
            text = reader.ReadUTF8String();
            fontName = reader.ReadUTF8String();
        }
	}
}
