// Written from its callers; GUID and members as in part 117's declaration of the same interface.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM interface holding a layer's name, area-of-interest envelope and data element; each
    /// member is a native vtable call, with slots assigned in declaration order after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EA30B18D-2D75-4593-BF44-B3620F41D8DB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPLayer
    {
        /// <summary>
        /// A name string that crosses as a BSTR in both directions.
        /// </summary>
        string NameString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// An envelope passed in and returned as a COM interface pointer.
        /// </summary>
        IEnvelope AreaOfInterest { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Takes four doubles by value in xMin, yMin, xMax, yMax order; because all share one type,
        /// swapped arguments still compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAOICoords([In] double xMin, [In] double yMin, [In] double xMax, [In] double yMax);

        /// <summary>
        /// A data element exchanged as an interface pointer; its getter and setter take the last
        /// two vtable slots.
        /// </summary>
        IDataElement DataElement { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
