// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// A single read/write property, so there are two slots after IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DF5BD832-6DAD-425B-9254-E6ADB2ED0884"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevSelectionSetFilter
    {
        /// <summary>
        /// The selection set is passed as an interface pointer in both directions.
        /// </summary>
        ISelectionSet SelectionSet { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
