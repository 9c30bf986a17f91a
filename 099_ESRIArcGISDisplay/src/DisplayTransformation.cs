// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// Its base, ITransformationGEN, is named with the full ESRI.ArcGIS.Geometry prefix. new
    /// DisplayTransformation() creates DisplayTransformationClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("A11E6A2C-7DDE-418A-9D87-91A259E6EE21"), CoClass(typeof(DisplayTransformationClass))]
    public interface DisplayTransformation : ESRI.ArcGIS.Geometry.ITransformationGEN
    {
    }
}
