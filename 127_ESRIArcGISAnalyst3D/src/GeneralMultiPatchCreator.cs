// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Memberless interface over IGeneralMultiPatchCreator. new GeneralMultiPatchCreator() creates
    /// GeneralMultiPatchCreatorClass because of the CoClass attribute.
    /// </summary>
    [ComImport, Guid("22F5B728-DD5F-4D59-9BA9-D8E0B744B091"), CoClass(typeof(GeneralMultiPatchCreatorClass))]
    public interface GeneralMultiPatchCreator : IGeneralMultiPatchCreator
    {
    }
}
