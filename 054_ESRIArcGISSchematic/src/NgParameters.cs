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
    /// Calling new NgParameters() instantiates NgParametersClass through COM and returns it as this
    /// interface. The declaration is empty, so its members are exactly those of INgParameters.
    /// </summary>
    [ComImport, Guid("B4FAE981-1693-4897-9A57-8446218BA911"), CoClass(typeof(NgParametersClass))]
    public interface NgParameters : INgParameters
    {
    }
}
