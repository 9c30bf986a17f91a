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
    /// COM-imported interface over ILabelClassDescription. The CoClass attribute routes `new
    /// LabelClassDescription()` to LabelClassDescriptionClass, and the interface adds no members.
    /// </summary>
    [ComImport, Guid("26ABC7ED-5EE0-47DD-9EAC-033100BD8DDC"), CoClass(typeof(LabelClassDescriptionClass))]
    public interface LabelClassDescription : ILabelClassDescription
    {
    }
}
