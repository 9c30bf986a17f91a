// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Not derived from ITopologicalOperator, so only these members are callable through it. Their
    /// slot order is IsKnownSimple getter and setter, get_IsSimpleEx, Simplify, then Cut.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("84BD04AE-6BFF-40D6-A4EB-F7DF20BE3E6A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITopologicalOperator3
    {
        /// <summary>
        /// The setter's value is marked [In], so it is only passed to the native side.
        /// </summary>
        bool IsKnownSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Declared as a method, not a property, because it must hand back the
        /// esriNonSimpleReasonEnum through an out parameter alongside the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsSimpleEx(out esriNonSimpleReasonEnum reason);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Simplify();
        /// <summary>
        /// Same shape as Cut on ITopologicalOperator: the left and right pieces come back through
        /// out parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Cut([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolyline cutter, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry leftGeom, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry rightGeom);
    }
}
