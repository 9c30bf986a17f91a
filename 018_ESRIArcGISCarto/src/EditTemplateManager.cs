// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Declares no members beyond IEditTemplateManager. Through CoClass, new EditTemplateManager()
    /// yields an EditTemplateManagerClass instance.
    /// </summary>
    [ComImport, Guid("DE75D9BE-D8C2-438F-9C7C-D21BDFD0699B"), CoClass(typeof(EditTemplateManagerClass))]
    public interface EditTemplateManager : IEditTemplateManager
    {
    }
}
