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
    /// Interface-based constructor for JoinTableSourceDescriptionClass. Its CoClass attribute makes
    /// `new` produce that object, which exposes exactly the inherited IJoinTableSourceDescription
    /// members.
    /// </summary>
    [ComImport, Guid("FD1254FE-8DCF-42D2-AD4C-D8E1467945E3"), CoClass(typeof(JoinTableSourceDescriptionClass))]
    public interface JoinTableSourceDescription : IJoinTableSourceDescription
    {
    }
}
