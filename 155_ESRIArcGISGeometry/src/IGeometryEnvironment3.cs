// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Six read-write properties, each getter before its setter, give twelve vtable slots after
    /// IUnknown in this order; no base interface adds any.
    /// </summary>
    [ComImport]
    [Guid("A4B10891-344F-42F2-8172-67B7148ED4EA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryEnvironment3
    {
        /// <summary>
        /// An int maps to a 32-bit integer in the COM signature.
        /// </summary>
        int NoDiceLimit
            {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
            }
        /// <summary>
        /// The three tolerance properties are plain doubles passed by value; nothing in this
        /// declaration limits their range.
        /// </summary>
        double AutoDensifyTolerance
            {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
            }
        /// <summary>
        /// bool properties such as this one and UseAlternativeTopoOps marshal by default as
        /// VARIANT_BOOL.
        /// </summary>
        bool Pre81Compatibility
            {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
            }
        double AngularAutoDensifyTolerance
            {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
            }
        double DeviationAutoDensifyTolerance
            {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
            }
        /// <summary>
        /// Declared last, so its getter and setter are the final two slots; properties added below
        /// it would not shift earlier ones.
        /// </summary>
        bool UseAlternativeTopoOps
            {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
            }
    }
}
