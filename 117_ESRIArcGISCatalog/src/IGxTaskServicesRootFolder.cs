// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Declares no callable members. Its only role is as a QueryInterface target when a COM object
    /// is cast to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("49F8A49A-92DE-46F4-BD49-22AD22F4F63D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxTaskServicesRootFolder
    {
    }
}
