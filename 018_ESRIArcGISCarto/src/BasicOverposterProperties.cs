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
    /// A new BasicOverposterProperties() call builds the BasicOverposterPropertiesClass COM object
    /// through the CoClass attribute, and callers reach it through the members inherited from
    /// IOverposterProperties.
    /// </summary>
    [ComImport, Guid("FE890E34-53BB-4AAD-9C48-AA0689606042"), CoClass(typeof(BasicOverposterPropertiesClass))]
    public interface BasicOverposterProperties : IOverposterProperties
    {
    }
}
