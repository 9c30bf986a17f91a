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
    /// Outgoing COM event interface for the lifecycle of data models and model versions. Data-model
    /// notifications carry IDataModelEventArgs. Version notifications carry
    /// IDataModelVersionEventArgs, whose Cancel flag and message list handlers can set.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("293EA2EC-914F-4D31-B7FC-23150E692162"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDataModelEvents
    {
        /// <summary>
        /// The event source calls each notification by its DispId, from 1 to 7, so these numbers
        /// must stay unique and unchanged.
        /// </summary>
        [DispId(1)]
        void OnAfterDataModelChange(ESRI.Production.Engine.IDataModelEventArgs a);
        [DispId(2)]
        void OnAfterDataModelCreate(ESRI.Production.Engine.IDataModelEventArgs a);
        [DispId(3)]
        void OnBeforeDataModelDelete(ESRI.Production.Engine.IDataModelEventArgs a);
        [DispId(4)]
        void OnAfterDataModelDelete(ESRI.Production.Engine.IDataModelEventArgs a);
        [DispId(5)]
        void OnAfterModelVersionCreate(ESRI.Production.Engine.IDataModelVersionEventArgs a);
        [DispId(6)]
        void OnBeforeModelVersionDelete(ESRI.Production.Engine.IDataModelVersionEventArgs a);
        [DispId(7)]
        void OnAfterModelVersionDelete(ESRI.Production.Engine.IDataModelVersionEventArgs a);
    }
}
