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
    /// A COM interop interface tied to NgParameterClass. Writing new NgParameter() creates that
    /// coclass, and callers use the members inherited from INgParameter, since none are added here.
    /// </summary>
    [ComImport, Guid("9779846E-9B72-412D-A201-E750375B2E64"), CoClass(typeof(NgParameterClass))]
    public interface NgParameter : INgParameter
    {
    }
}
