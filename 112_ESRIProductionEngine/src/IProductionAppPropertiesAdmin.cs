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
    /// Writable counterpart that does not derive from IProductionAppProperties; each property adds
    /// a getter slot and then a setter slot, giving eight slots in declared order, so reordering
    /// properties or accessors shifts every later slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A820FB8E-C7B5-4FAB-8BF1-9393CE3F14E1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionAppPropertiesAdmin
    {
        IProductionDataWorkspace CurrentDataWorkspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as the memberless IProductLibraryObjectInfo, so whatever is stored here can only
        /// be queried for other interfaces by the code that reads it back.
        /// </summary>
        IProductLibraryObjectInfo CurrentItem { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        UID CurrentProductID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// By default the string crosses as a BSTR; the getter's BSTR is converted to a managed
        /// string and then freed by the marshaller.
        /// </summary>
        string CurrentProductPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
