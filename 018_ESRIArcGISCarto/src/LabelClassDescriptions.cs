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
    /// Inherits ILabelClassDescriptions and declares nothing else. Writing `new` on this type
    /// creates a LabelClassDescriptionsClass instance, as the CoClass attribute directs.
    /// </summary>
    [ComImport, Guid("2AF00273-293A-40C4-AA28-DE96CDEED150"), CoClass(typeof(LabelClassDescriptionsClass))]
    public interface LabelClassDescriptions : ILabelClassDescriptions
    {
    }
}
