// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Lets callers create dbGridClass with new dbGrid() and reach it only through the members
    /// IDBGrid declares, since this interface adds none.
    /// </summary>
    [ComImport, Guid("1AC5A2DD-C60F-40C7-B214-F030C5C72154"), CoClass(typeof(dbGridClass))]
    public interface dbGrid : ESRI.Reviewer.Engine.IDBGrid
    {
    }
}
