// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Exposes a single read-write selection set on a COM object. Both accessors marshal it as a
    /// typed interface pointer rather than as IUnknown or a variant, so the caller must pass an
    /// ISelectionSet.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9B9845A3-7442-4869-8CA6-70A837CBF51B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISelectionParameters
    {
        ESRI.ArcGIS.Geodatabase.ISelectionSet SelectionSet { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
