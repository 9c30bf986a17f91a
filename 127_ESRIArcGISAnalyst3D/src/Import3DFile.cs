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
    /// Extends IImport3DFile, named in full. Through the CoClass attribute, new Import3DFile()
    /// creates an Import3DFileClass instance.
    /// </summary>
    [ComImport, Guid("35D1F10F-9805-41B7-88C9-ABDC8F5BDCEF"), CoClass(typeof(Import3DFileClass))]
    public interface Import3DFile : ESRI.ArcGIS.Analyst3D.IImport3DFile
    {
    }
}
