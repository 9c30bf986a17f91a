// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Binds a COM projected coordinate system object to .NET. Constructing this class makes the
    /// runtime create the COM object registered under its class GUID. Each extern member marked
    /// InternalCall forwards straight to that object, so no logic runs in managed code. Because
    /// ClassInterfaceType.None is set, there is no generated class interface, and nearly every
    /// member is an explicit interface implementation reachable only through an
    /// IProjectedCoordinateSystem or ISpatialReference reference. Domains, false origins, units and
    /// other state live in the COM object, not in fields of this class.
    /// </summary>
    [ComImport, Guid("C3090734-06F1-4D4A-B790-955A22417229"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class ProjectedCoordinateSystemClass : ProjectedCoordinateSystem, IProjectedCoordinateSystem, ISpatialReference
    {
        /// <summary>
        /// Only a getter is declared, and because the member is explicitly implemented it can be
        /// read only through an ISpatialReference reference.
        /// </summary>
        extern int ESRI.ArcGIS.Geometry.ISpatialReference.FactoryCode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The name comes back as a COM BSTR, which the marshaler converts to a .NET string.
        /// </summary>
        extern string ESRI.ArcGIS.Geometry.ISpatialReference.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This same-named query and its ISpatialReference twin further down are separate explicit
        /// implementations, so which one runs depends on the interface type of the caller's
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.HasXYPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.HasZPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.HasMPrecision();
        /// <summary>
        /// The answer arrives through the out parameter, not the return value, and otherSR is
        /// passed to the COM object as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.IsPrecisionEqual( ISpatialReference otherSR, out bool IsPrecisionEqual);
        /// <summary>
        /// Sets the XY false origin and unit in one call, and GetFalseOriginAndUnits hands back the
        /// same three values in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.SetFalseOriginAndUnits(double falseX, double falseY, double xyUnits);
        /// <summary>
        /// The Z and M setters follow the same value-then-unit pattern and pair with their Get
        /// counterparts below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.SetZFalseOriginAndUnits(double falseZ, double zUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.SetMFalseOriginAndUnits(double falseM, double mUnits);
        /// <summary>
        /// The parameters are ref, so C# requires the caller to assign all three doubles before the
        /// call even though the values are read back from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
        /// <summary>
        /// Unlike the false-origin getters, the domain getters use out, so callers need not
        /// initialize the arguments. The order XMin, XMax, YMin, YMax matches SetDomain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.SetDomain( double XMin, double XMax, double YMin, double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.GetZDomain(out double outZMin, out double outZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.SetZDomain( double inZMin, double inZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.GetMDomain(out double outMMin, out double outMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.SetMDomain( double inMMin, double inMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.Changed();
        /// <summary>
        /// The array is marked Out and declared with a fixed SizeConst of 16, so the marshaler
        /// copies the elements the COM side fills back into the caller's array after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.GetParameters([Out, MarshalAs(UnmanagedType.LPArray, SizeConst=0x10)] IParameter[] parameters);
        /// <summary>
        /// SizeParamIndex 0 makes the marshaler take the element count of Points from Count. For
        /// example, Count 3 with a five-element array marshals only the first three points, and
        /// Count must not exceed Points.Length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.Forward([In] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] Points);
        /// <summary>
        /// This has the same signature and the same Count-to-array rule as Forward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.Inverse([In] int Count, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] WKSPoint[] Points);
        /// <summary>
        /// The property is exposed as get_ and set_ methods because the COM property takes an extra
        /// argument, the inDegrees flag, which selects the unit of the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern double ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.get_CentralMeridian([In] bool inDegrees);
        /// <summary>
        /// The inDegrees flag comes first and the new meridian value second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IProjectedCoordinateSystem.set_CentralMeridian([In] bool inDegrees, double CentralMeridian);

        /// <summary>
        /// These three read-only properties return COM interface pointers marshaled as interfaces,
        /// and none of them declares a setter.
        /// </summary>
        extern ILinearUnit IProjectedCoordinateSystem.CoordinateUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IGeographicCoordinateSystem IProjectedCoordinateSystem.GeographicCoordinateSystem { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IProjection IProjectedCoordinateSystem.Projection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The ISpatialReference members start here and are separate explicit implementations from
        /// the same-named IProjectedCoordinateSystem members above. A call made through an
        /// ISpatialReference reference lands on these.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.GetMDomain(out double outMMin, out double outMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.GetZDomain(out double outZMin, out double outZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        /// <summary>
        /// The inputs are marked In, so nothing is copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.SetMDomain([In] double inMMin, [In] double inMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.SetZDomain([In] double inZMin, [In] double inZMax);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.ISpatialReference.HasMPrecision();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.ISpatialReference.HasXYPrecision();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.ISpatialReference.HasZPrecision();
        /// <summary>
        /// This is the only public member, so it can be read and written on the class itself
        /// without casting to either interface.
        /// </summary>
        public virtual extern string Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
