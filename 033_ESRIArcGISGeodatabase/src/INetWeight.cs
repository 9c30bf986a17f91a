// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Reads a weight's name, type, bit-gate size and ID from a COM object; all four are get-only
    /// vtable properties, called by their position in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("78CF45F0-A16C-499D-B266-39BCE1627E7B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INetWeight
    {
        /// <summary>
        /// The name comes back as a BSTR, which the marshaler copies into a managed string and then
        /// frees.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        string WeightName { [return: MarshalAs(UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(1610678273)]
        esriWeightType WeightType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Bit-gate size is a plain int, and this declaration gives it no unit or range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678274)]
        int BitGateSize { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        [System.Runtime.InteropServices.DispId(1610678275)]
        int WeightID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
