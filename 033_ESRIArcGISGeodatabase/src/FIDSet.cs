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
    /// Adds nothing to IFIDSet; because of its CoClass attribute, new FIDSet() creates an
    /// FIDSetClass COM object.
    /// </summary>
    [ComImport, Guid("D46C27F4-9BB3-4C34-B2B1-4220AD8A1523"), CoClass(typeof(FIDSetClass))]
    public interface FIDSet : IFIDSet
    {
    }
}
