// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// ComImport makes the runtime create the object by the class Guid and route every extern
    /// member to it; with ClassInterfaceType.None only the listed interfaces are exposed to COM,
    /// and FCanCreate marks the class creatable.
    /// </summary>
    [ComImport, Guid("BA0889C2-9D3C-4393-82A4-A8D3C1DF046D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class GeographicCoordinateSystemClass : GeographicCoordinateSystem, IGeographicCoordinateSystem, ISpatialReference
    {
        /// <summary>
        /// Interface-qualified members are explicit implementations, reachable only through a
        /// reference typed as ISpatialReference or IGeographicCoordinateSystem, never on a
        /// GeographicCoordinateSystemClass variable.
        /// </summary>
        extern int ESRI.ArcGIS.Geometry.ISpatialReference.FactoryCode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The name comes back as a COM BSTR and is converted to a managed string.
        /// </summary>
        extern string ESRI.ArcGIS.Geometry.ISpatialReference.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.HasXYPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.HasZPrecision();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.HasMPrecision();
        /// <summary>
        /// The answer arrives through the out bool rather than a return value, so the caller's
        /// variable needs no value beforehand; bool crosses COM as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.IsPrecisionEqual( ISpatialReference otherSR, out bool IsPrecisionEqual);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.SetFalseOriginAndUnits(double falseX, double falseY, double xyUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.SetZFalseOriginAndUnits(double falseZ, double zUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.SetMFalseOriginAndUnits(double falseM, double mUnits);
        /// <summary>
        /// These doubles are ref, so C# requires them to be assigned before the call, and whatever
        /// the COM object writes to them is copied back into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.GetFalseOriginAndUnits(ref double falseX, ref double falseY, ref double xyUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.GetZFalseOriginAndUnits(ref double falseZ, ref double zUnits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.GetMFalseOriginAndUnits(ref double falseM, ref double mUnits);
        /// <summary>
        /// Unlike the Get...FalseOriginAndUnits methods, the domain getters use out, so the four
        /// doubles need no prior value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.SetDomain( double XMin, double XMax, double YMin, double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.GetZDomain(out double outZMin, out double outZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.SetZDomain( double inZMin, double inZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.GetMDomain(out double outMMin, out double outMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.SetMDomain( double inMMin, double inMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Geometry.IGeographicCoordinateSystem.Changed();

        /// <summary>
        /// The three getters return COM interface pointers wrapped as managed references, as
        /// MarshalAs(Interface) declares.
        /// </summary>
        extern IAngularUnit IGeographicCoordinateSystem.CoordinateUnit { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IDatum IGeographicCoordinateSystem.Datum { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IPrimeMeridian IGeographicCoordinateSystem.PrimeMeridian { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ISpatialReference gets its own explicit slots for the domain members, separate from the
        /// IGeographicCoordinateSystem ones above, so which slot is called depends on the interface
        /// type of the reference used.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.GetMDomain(out double outMMin, out double outMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.GetZDomain(out double outZMin, out double outZMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        /// <summary>
        /// [In] marks the doubles as sent to the COM object only; nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.SetMDomain([In] double inMMin, [In] double inMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISpatialReference.SetZDomain([In] double inZMin, [In] double inZMax);
        /// <summary>
        /// The ISpatialReference precision checks return their bool directly, marshalled as a
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.ISpatialReference.HasMPrecision();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.ISpatialReference.HasXYPrecision();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Geometry.ISpatialReference.HasZPrecision();
        /// <summary>
        /// Alias is public and virtual rather than interface-qualified, so it can be read and set
        /// straight on a GeographicCoordinateSystemClass variable; it serves any listed interface
        /// declaring a matching Alias.
        /// </summary>
        public virtual extern string Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
