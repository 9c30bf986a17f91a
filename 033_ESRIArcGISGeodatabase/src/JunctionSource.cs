// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Maps new JunctionSource() to the COM class JunctionSourceClass, seen through the
    /// IJunctionSource interface.
    /// </summary>
    [ComImport, Guid("8DA29B43-C7C1-4751-8C28-1CFF76C7D0F8"), CoClass(typeof(JunctionSourceClass))]
    public interface JunctionSource : IJunctionSource
    {
    }
}
