// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2A8653A0-CE23-4CE4-ABF5-3C00237670FD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMetadataHelper
    {
    }
}
