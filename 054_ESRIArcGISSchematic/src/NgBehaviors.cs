// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// CoClass makes new NgBehaviors() create NgBehaviorsClass typed as this interface. Its members
    /// are inherited unchanged from INgBehaviors.
    /// </summary>
    [ComImport, Guid("A0D562FB-4107-4F8C-A796-3FA0ED1B9BF1"), CoClass(typeof(NgBehaviorsClass))]
    public interface NgBehaviors : INgBehaviors
    {
    }
}
