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
    /// Declares a COM interface with no members, so managed code can only hold, pass or cast
    /// references to it; a cast asks the object for this Guid through QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("35335C12-E997-4B6A-9983-680E4763ECC1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationResultArray
    {
    }
}
