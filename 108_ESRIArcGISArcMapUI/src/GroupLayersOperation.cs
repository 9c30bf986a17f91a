// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Creates GroupLayersOperationClass and exposes it as a SystemUI IOperation; like
    /// AddLayersOperation it adds nothing, so every call goes through that base interface.
    /// </summary>
    [ComImport, Guid("18CAAB32-2018-4672-8C62-8D68FD4AAE8A"), CoClass(typeof(GroupLayersOperationClass))]
    public interface GroupLayersOperation : IOperation
    {
    }
}
