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
    /// CoClass routes new StandaloneTableDescription() to StandaloneTableDescriptionClass, and
    /// callers use it through the members inherited from IStandaloneTableDescription.
    /// </summary>
    [ComImport, Guid("208BDFD5-4EDF-4EA1-8E0F-4E2FF59CC74B"), CoClass(typeof(StandaloneTableDescriptionClass))]
    public interface StandaloneTableDescription : IStandaloneTableDescription
    {
    }
}
