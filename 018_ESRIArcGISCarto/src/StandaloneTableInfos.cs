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
    /// Empty body: IStandaloneTableInfos supplies the members, and CoClass makes new
    /// StandaloneTableInfos() build a StandaloneTableInfosClass object.
    /// </summary>
    [ComImport, Guid("A3655863-660D-4BD7-BE4E-877D255E2BDE"), CoClass(typeof(StandaloneTableInfosClass))]
    public interface StandaloneTableInfos : IStandaloneTableInfos
    {
    }
}
