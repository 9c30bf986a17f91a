// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Empty COM interface over ISeamlineTaskInfo; the CoClass attribute makes new
    /// SeamlineTaskInfo() construct a SeamlineTaskInfoClass object.
    /// </summary>
    [ComImport, Guid("DA297291-7EF8-4594-A6A8-C5551898A55A"), CoClass(typeof(SeamlineTaskInfoClass))]
    public interface SeamlineTaskInfo : ISeamlineTaskInfo
    {
    }
}
