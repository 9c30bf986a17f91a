// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Constructing CDRInstanceCollection creates a CDRInstanceCollectionClass COM object through
    /// CoClass, and its members all come from ICDBObjectCollection.
    /// </summary>
    [ComImport, Guid("01C18CDB-FB5C-4A09-B64B-DF77524C9972"), CoClass(typeof(CDRInstanceCollectionClass))]
    public interface CDRInstanceCollection : ICDBObjectCollection
    {
    }
}
