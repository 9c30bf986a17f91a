// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("706C08F7-DD6D-461C-B3A5-63C3A46029DD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISpatialReference
    {
        int FactoryCode { get; }
    }
}
