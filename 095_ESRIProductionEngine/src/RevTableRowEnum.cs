// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// COM interface that adds nothing to IRevTableRowEnum; new RevTableRowEnum() creates
    /// RevTableRowEnumClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("3EED8434-20C9-40A3-BF85-A49D006D5B8B"), CoClass(typeof(RevTableRowEnumClass))]
    public interface RevTableRowEnum : IRevTableRowEnum
    {
    }
}
