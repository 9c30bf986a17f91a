// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Slot order follows the declaration order: FactoryCode and Name getters first, then the
    /// domain, precision and Alias members.
    /// </summary>
    [ComImport, Guid("706C08F7-DD6D-461C-B3A5-63C3A46029DD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReference
    {
        int FactoryCode { get; }
        string Name { get; }

        /// <summary>
        /// M and Z domains come back as a min/max pair through out parameters and can be set
        /// through the matching Set methods below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMDomain(out double outMMin, out double outMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetZDomain(out double outZMin, out double outZMax);
        /// <summary>
        /// Returns the XY domain in the order XMin, XMax, YMin, YMax. This interface declares no
        /// setter for the XY domain.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDomain(out double XMin, out double XMax, out double YMin, out double YMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMDomain([In] double inMMin, [In] double inMMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZDomain([In] double inZMin, [In] double inZMax);
        /// <summary>
        /// The three Has*Precision queries each take no arguments and return a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasMPrecision();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasXYPrecision();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool HasZPrecision();
        /// <summary>
        /// Alias is readable and writable. Its getter and setter occupy the last two slots.
        /// </summary>
        string Alias { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
