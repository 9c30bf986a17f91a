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
    /// Empty ComImport interface inheriting INgFlagModels. Its CoClass attribute names
    /// NgFlagModelsClass as the object that new NgFlagModels() creates, and the Guid identifies the
    /// interface to COM.
    /// </summary>
    [ComImport, Guid("0A4704A0-6F79-4471-811A-1641261A5822"), CoClass(typeof(NgFlagModelsClass))]
    public interface NgFlagModels : INgFlagModels
    {
    }
}
