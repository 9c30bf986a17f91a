// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseDistributed
{
    /// <summary>
    /// A memberless COM interface identified by its GUID. VersionDataChanges extends it, so that
    /// wrapper offers nothing callable through this declaration.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9CCBA4D5-6981-401E-8EDF-36868E5AE239"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionDataChangesInit
    {
    }
}
