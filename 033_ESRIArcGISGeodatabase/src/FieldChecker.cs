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
    /// Empty interface over IFieldChecker; new FieldChecker() creates the FieldCheckerClass coclass
    /// given in the CoClass attribute.
    /// </summary>
    [ComImport, Guid("1DAB2A29-BA65-48F9-A007-21C4A92BBC19"), CoClass(typeof(FieldCheckerClass))]
    public interface FieldChecker : IFieldChecker
    {
    }
}
