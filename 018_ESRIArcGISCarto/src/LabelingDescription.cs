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
    /// Lets C# code construct LabelingDescriptionClass by writing `new LabelingDescription()`,
    /// which returns the object typed as ILabelingDescription.
    /// </summary>
    [ComImport, Guid("47CD3384-2F65-44F5-BB52-C0D4719E286C"), CoClass(typeof(LabelingDescriptionClass))]
    public interface LabelingDescription : ILabelingDescription
    {
    }
}
