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
    /// Adds one flag that is read and written on a COM object through a getter slot followed by a
    /// setter slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("346807B1-B7E1-4879-9F78-2DD7BB1C5845"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicDatasetName2
    {
        /// <summary>
        /// Sent as a VARIANT_BOOL: two bytes, with true as -1.
        /// </summary>
        bool Referenced { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
