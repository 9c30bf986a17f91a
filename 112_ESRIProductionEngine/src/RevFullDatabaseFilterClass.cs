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
    /// No members are declared. Every call goes through the listed interfaces, which the runtime
    /// routes to the native object.
    /// </summary>
    [ComImport, Guid("22C9A9DD-A68D-4CBE-B2CB-2DE6F93D67B5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevFullDatabaseFilterClass : RevFullDatabaseFilter, IRevFullDatabaseFilter
    {

    }
}
