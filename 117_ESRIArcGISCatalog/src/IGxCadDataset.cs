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
    /// An empty IUnknown interface whose GUID is its whole contract. QueryInterface checks it
    /// whenever a COM object is cast to this type, and a failed check throws InvalidCastException.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3CB30B09-929F-477D-8BF7-3BC829487A00"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxCadDataset
    {
    }
}
