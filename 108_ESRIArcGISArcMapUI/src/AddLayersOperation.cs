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
    /// Maps new AddLayersOperation() onto AddLayersOperationClass and exposes it only as a SystemUI
    /// IOperation, the same base GroupLayersOperation uses, so both can be handled through one
    /// interface type.
    /// </summary>
    [ComImport, Guid("A13ABDEE-341C-4F5F-BCF7-06346FCF8540"), CoClass(typeof(AddLayersOperationClass))]
    public interface AddLayersOperation : IOperation
    {
    }
}
