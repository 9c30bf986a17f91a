/*
 * Wraps a creatable COM measurement object behind one interface, IMeasurementTool. Its Construct
 * methods take either two points, or a start point with a distance and an angle in degrees.
 * GetCoordinate takes a percentage and returns a point, and PathDistance takes any geometry and
 * returns a double. Every member is an extern stub forwarded to the native object, which keeps any
 * state between calls.
 */
namespace ESRI.ArcGIS.DefenseSolutions {
    /// <summary>
    /// Activation goes through the CLSID in the Guid attribute. With no class interface generated,
    /// the public methods and IMeasurementTool are the only entry points.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("888EA756-76BF-4ABF-9551-DFDB2E0D3966")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class MeasurementToolClass : MeasurementTool, IMeasurementTool {

        /// <summary>
        /// dPercent is an unconstrained double here. No range check happens on the managed side, so
        /// out-of-range values go straight to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPoint GetCoordinate([System.Runtime.InteropServices.In] double dPercent);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructByPoints([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint piFromPoint, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint piToPoint);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ConstructByPointDistAngle([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint piFromPoint, [System.Runtime.InteropServices.In] double dDistance, [System.Runtime.InteropServices.In] double dDegreesCWFromNorth);

        /// <summary>
        /// Takes an IGeometry as an interface pointer and returns its result as a double, with no
        /// Construct call among its inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double PathDistance([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry piGeometry);
    }
}
