/*
 * Exposes a native COM feedback object that collects points for a Bezier curve on a screen
 * display, with every member an extern forwarded to it. Points arrive through Start, AddPoint and
 * MoveTo, and Refresh repaints into a device-context handle. Stop returns the result as an
 * IPolyline, and apart from its coclass interface the class implements only
 * INewBezierCurveFeedback.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None), Guid("CF6690BF-CDBF-11D2-9F31-00C04F6BC8DD")]
    public class NewBezierCurveFeedbackClass : NewBezierCurveFeedback, INewBezierCurveFeedback
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPoint([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveTo([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// The device context is a 32-bit handle aliased to OLE_HANDLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point);
        /// <summary>
        /// Stop takes no point and returns the curve directly, unlike the arc feedback, which uses
        /// an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPolyline Stop();
        public virtual extern ESRI.ArcGIS.Display.IScreenDisplay Display { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
