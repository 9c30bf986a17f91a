// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// The CoClass attribute makes new PersistStreamHelper() create a PersistStreamHelperClass, and
    /// all usable members come from IPersistStreamHelper, since none are added.
    /// </summary>
    [ComImport, Guid("A4DDBF42-E958-4936-B580-32FBFBC83A40"), CoClass(typeof(PersistStreamHelperClass))]
    public interface PersistStreamHelper : IPersistStreamHelper
    {
    }
}
