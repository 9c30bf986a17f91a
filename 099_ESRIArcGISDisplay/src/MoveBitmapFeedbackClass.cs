/*
 * Wraps a creatable COM feedback object. Start takes a bitmap handle, its width and height, and an
 * x, y offset; MoveTo takes an IPoint; Refresh takes a device context handle; Stop takes nothing
 * and returns nothing.
 */
namespace ESRI.ArcGIS.Display {
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("4993083D-DEE5-42AB-B312-2E038296D186")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MoveBitmapFeedbackClass : MoveBitmapFeedback, IMoveBitmapFeedback {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In] [MarshalAs(UnmanagedType.Interface)] IPoint Point);
        /// <summary>
        /// Handles are plain ints tagged with the esriSystem.OLE_HANDLE alias, so marshalling
        /// passes the number as it is and does nothing about the handle's lifetime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] [ComAliasName("esriSystem.OLE_HANDLE")] int hBitmap, [In] int Width, [In] int Height, [In] int OffsetX, [In] int OffsetY);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }
}
