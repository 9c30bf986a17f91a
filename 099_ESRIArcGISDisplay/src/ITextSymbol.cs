/*
 * Declares the COM interface for a text symbol that can measure a string on a device context and
 * carries a Size value that can be read and written.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Display
{
    [Guid("A80B5E91-7F9C-11D0-9410-080009EEBECB")]
    [ComImport]
    [TypeLibType(256)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITextSymbol
    {
        /// <summary>
        /// The string goes across as a COM BSTR. The measured width and height come back through
        /// xSize and ySize, not a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTextSize([In] [ComAliasName("ESRI.ArcGIS.esriSystem.OLE_HANDLE")] int hDC, [In] [MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, [In] [MarshalAs(UnmanagedType.BStr)] string Text, out double xSize, out double ySize);
        double Size { get; set; }
    }
}
