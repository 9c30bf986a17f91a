// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// new Mapping() creates a MappingClass COM object, and callers work with it through the
    /// IMapping members it inherits.
    /// </summary>
    [ComImport, Guid("5A4CC2A2-DFDB-4B02-88B8-82EDAD981226"), CoClass(typeof(MappingClass))]
    public interface Mapping : IMapping
    {
    }
}
