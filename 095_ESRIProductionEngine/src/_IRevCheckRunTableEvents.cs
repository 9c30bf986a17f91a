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
    /// IUnknown-based callback interface whose vtable slots follow declaration order, so reordering
    /// these methods breaks calls coming from the component.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A5D1743C-5C15-449C-A0AB-E921270F4ECC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface _IRevCheckRunTableEvents
    {
        [DispId(1)]
        void InitTable();
        /// <summary>
        /// CancelOperation is passed by reference, so a value a handler assigns is seen by the code
        /// that raised the event; the same holds for delete and update.
        /// </summary>
        [DispId(2)]
        void OnRowAdd(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
        [DispId(3)]
        void OnRowDelete(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
        [DispId(4)]
        void OnRowUpdate(int RevisionType, ESRI.ArcGIS.Geodatabase.IRow Row, ref bool CancelOperation);
    }
}
