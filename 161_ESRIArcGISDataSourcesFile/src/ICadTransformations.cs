// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.DataSourcesFile
{
    /// <summary>
    /// This interface is IUnknown-based, so members bind by vtable slot in declaration order, and
    /// each get_ and set_ pair must stay in this sequence.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5CFDF3C3-6A00-4CD7-B80B-79F69A6105F3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadTransformations
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_EnableTransformations();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_EnableTransformations(bool enabled);

        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_WorldFileName();

        /// <summary>
        /// FilePath has no MarshalAs attribute, so it uses default COM interface string marshaling,
        /// which is BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_WorldFileName(string FilePath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        esriCadTransform get_TransformMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_TransformMode(esriCadTransform mode);

        /// <summary>
        /// The getter fills two from points and two to points as out WKSPoint structs, and
        /// SetFromToTransform takes the same four by ref, so the caller's structs are passed by
        /// address.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFromToTransform(out WKSPoint fromPoint1, out WKSPoint fromPoint2, out WKSPoint toPoint1, out WKSPoint toPoint2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFromToTransform(ref WKSPoint fromPoint1, ref WKSPoint fromPoint2, ref WKSPoint toPoint1, ref WKSPoint toPoint2);

        /// <summary>
        /// This method returns a from point, a to point, an angle and a scale. SetTransformation
        /// takes the points by ref and the angle and scale by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetTransformation(out WKSPoint from, out WKSPoint to, out double angle, out double scale);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTransformation(ref WKSPoint from, ref WKSPoint to, double angle, double scale);
    }
}
