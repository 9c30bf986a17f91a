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
    /// A COM callback interface whose two methods receive the same four arguments, one of them an
    /// IXMLWriter. Vtable slots follow declaration order, so these methods must not be reordered.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4570081C-129E-4D8C-B0E3-6479DE32E634"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGdbXmlExportEvents
    {
        /// <summary>
        /// The first slot after IUnknown's three.
        /// </summary>
        void BeforeStartElement(string A_1, string A_2, object A_3, ESRI.ArcGIS.esriSystem.IXMLWriter A_4);

        /// <summary>
        /// The second slot, with the same signature as BeforeStartElement.
        /// </summary>
        void AfterEndElement(string A_1, string A_2, object A_3, ESRI.ArcGIS.esriSystem.IXMLWriter A_4);
    }
}
