/*
 * Declares the native entry points that the other part of CoreTextSymbol calls, one for each
 * constructor, property accessor and the equality check. Each is a LibraryImport partial method,
 * so the .NET source generator writes the marshalling stub at build time. Every import except the
 * two create calls takes the symbol handle first, and all of them take an IntPtr pointer last,
 * through which the native side reports an error. Booleans travel as signed bytes, strings come
 * back as CoreInteropString, and colors and other symbols travel as raw IntPtr handles.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreTextSymbol : CoreMarkerSymbol
    {
        // DLL IMPORTS

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TextSymbol_create(
            IntPtr* outErrorHandle);

        /// <summary>
        /// Only the imports with a string parameter set StringMarshalling.Utf8. The generated stub
        /// converts the managed string into a UTF-8 buffer that lasts only for the call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial IntPtr CoreRT_TextSymbol_createWith(
            string text,
            IntPtr color,
            float size,
            CoreHorizontalAlignment horizontalAlignment,
            CoreVerticalAlignment verticalAlignment,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw color handle, which the BackgroundColor getter wraps with
        /// CoreColor.PrivateCreateFromHandle before the error check.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TextSymbol_getBackgroundColor(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TextSymbol_getColor(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);
        
        /// <summary>
        /// Enum returns and arguments are blittable, so they pass by value with no conversion.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreFontDecoration CoreRT_TextSymbol_getFontDecoration(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// The string comes back as a CoreInteropString rather than a managed string. The caller
        /// converts it with Interop.ConvertString.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_TextSymbol_getFontFamily(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreFontStyle CoreRT_TextSymbol_getFontStyle(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreFontWeight CoreRT_TextSymbol_getFontWeight(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a raw color handle, wrapped by the caller like the other color getters.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TextSymbol_getHaloColor(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Floats return by value with no marshalling step.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_TextSymbol_getHaloWidth(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);
        
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreHorizontalAlignment CoreRT_TextSymbol_getHorizontalAlignment(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// The flag is a signed byte rather than a bool. The caller treats any non-zero value as
        /// true.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TextSymbol_getKerningEnabled(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial IntPtr CoreRT_TextSymbol_getOutlineColor(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_TextSymbol_getOutlineWidth(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial float CoreRT_TextSymbol_getSize(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Returns a CoreInteropString, as getFontFamily does.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_TextSymbol_getText(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreVerticalAlignment CoreRT_TextSymbol_getVerticalAlignment(
            IntPtr thisHandle,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the second symbol as a raw handle and returns a signed byte, which the caller
        /// reads as equal when it is non-zero.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_TextSymbol_isEqual(
            IntPtr thisHandle,
            IntPtr textSymbol2,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Setters return nothing, so any failure is reported only through outErrorHandle. The
        /// color arrives as a raw handle, and the caller keeps the managed color alive across the
        /// call.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setBackgroundColor(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setColor(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setFontDecoration(
            IntPtr thisHandle,
            CoreFontDecoration value,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Marshalled as UTF-8, the same as the text argument of createWith.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_TextSymbol_setFontFamily(
            IntPtr thisHandle,
            string value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setFontStyle(
            IntPtr thisHandle,
            CoreFontStyle value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setFontWeight(
            IntPtr thisHandle,
            CoreFontWeight value,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Takes the color handle, as setColor does.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setHaloColor(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setHaloWidth(
            IntPtr thisHandle,
            float value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setHorizontalAlignment(
            IntPtr thisHandle,
            CoreHorizontalAlignment value,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Receives 1 for true and 0 for false from the KerningEnabled setter.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setKerningEnabled(
            IntPtr thisHandle,
            sbyte value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setOutlineColor(
            IntPtr thisHandle,
            IntPtr value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setOutlineWidth(
            IntPtr thisHandle,
            float value,
            IntPtr* outErrorHandle);

        /// <summary>
        /// Floats pass by value with no conversion.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setSize(
            IntPtr thisHandle,
            float value,
            IntPtr* outErrorHandle);

        /// <summary>
        /// UTF-8 marshalling, the same as setFontFamily.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_TextSymbol_setText(
            IntPtr thisHandle,
            string value,
            IntPtr* outErrorHandle);

        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_TextSymbol_setVerticalAlignment(
            IntPtr thisHandle,
            CoreVerticalAlignment value,
            IntPtr* outErrorHandle);
    }
}
