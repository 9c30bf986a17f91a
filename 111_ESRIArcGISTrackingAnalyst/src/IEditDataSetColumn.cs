// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5B664182-4769-419C-880C-FE96BDCF7E4C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditDataSetColumn
    {
        /// <summary>
        /// Type is the only member, so its getter and setter fill the first two slots after
        /// IUnknown, with the value crossing as an enumColumnType.
        /// </summary>
        ESRI.ArcGIS.TrackingAnalyst.enumColumnType Type { get; set; }
    }
}
