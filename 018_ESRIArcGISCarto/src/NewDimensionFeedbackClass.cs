/*
 * Binds a native COM display-feedback object for dimensions to managed code, with every member
 * forwarded to the native object. Callers give it a screen display and a symbol, feed it points
 * through Start, AddPoint and MoveTo, and receive the resulting IDimensionShape from Stop. The
 * native object holds the shared state across those calls.
 */
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("1FDE0E70-0FE9-11D4-80D7-00C04F601565")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class NewDimensionFeedbackClass : NewDimensionFeedback, ESRI.ArcGIS.Display.IDisplayFeedback, INewDimensionFeedback
    {
        public extern virtual ESRI.ArcGIS.Display.ISymbol Symbol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Write-only: there is no getter, so the screen display in use cannot be read back through
        /// this property.
        /// </summary>
        public extern virtual ESRI.ArcGIS.Display.IScreenDisplay Display
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The device context is passed as an int handle tagged as an OLE_HANDLE for COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Start([In] [MarshalAs(UnmanagedType.Interface)] IPoint begin);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void AddPoint([In] [MarshalAs(UnmanagedType.Interface)] IPoint point);
        /// <summary>
        /// Returns the result as an IDimensionShape interface pointer rather than a general
        /// geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IDimensionShape Stop();
    }
}
