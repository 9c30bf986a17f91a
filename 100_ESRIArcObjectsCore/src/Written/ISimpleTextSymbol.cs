// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// Maps the text-symbol settings of a COM object onto eight read/write properties and one
    /// measuring call. Each accessor is its own vtable slot, getter before setter, in declaration
    /// order. Inserting or moving a property therefore shifts every later slot, GetTextSize
    /// included.
    /// </summary>
    [ComImport]
    [Guid("2B2E319D-8610-4F64-A096-E9653BA311B2")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISimpleTextSymbol
    {
        /// <summary>
        /// The font crosses as a plain interface pointer typed as stdole.IFontDisp, not as a
        /// managed font object.
        /// </summary>
        stdole.IFontDisp Font
            {
            [return: ComAliasName("stdole.IFontDisp")]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
            set;
            }
        double Size
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        /// <summary>
        /// Color is exchanged as an IColor interface pointer in both directions.
        /// </summary>
        IColor Color
            {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
            }
        /// <summary>
        /// ComAliasName on these alignment enums is informational for tooling; only the enum value
        /// is marshalled.
        /// </summary>
        esriTextVerticalAlignment VerticalAlignment
            {
            [return: ComAliasName("ESRI.ArcGIS.Display.esriTextVerticalAlignment")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("ESRI.ArcGIS.Display.esriTextVerticalAlignment")]
            set;
            }
        esriTextHorizontalAlignment HorizontalAlignment
            {
            [return: ComAliasName("ESRI.ArcGIS.Display.esriTextHorizontalAlignment")]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, ComAliasName("ESRI.ArcGIS.Display.esriTextHorizontalAlignment")]
            set;
            }
        double Angle
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        bool RightToLeft
            {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            }
        /// <summary>
        /// Text crosses as a BSTR both ways, so the marshaller allocates and frees the native
        /// string on each call.
        /// </summary>
        string Text
            {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
            }
        /// <summary>
        /// Takes the device context as an int handle, a transformation, and a string argument
        /// separate from the Text property. The two sizes come back only through xSize and ySize.
        /// </summary>
        void GetTextSize([In,
            ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In,
            MarshalAs(UnmanagedType.Interface)] ITransformation Transformation, [In,
            MarshalAs(UnmanagedType.BStr)] string Text, out double xSize, out double ySize);
    }
}
