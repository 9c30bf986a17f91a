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
    /// Inherits IStandaloneTable plus the selection and definition-expression event interfaces, so
    /// the reference from new StandaloneTable() takes calls and both kinds of handler.
    /// </summary>
    [ComImport, Guid("808864F0-4377-4630-87CC-0264360EF47E"), CoClass(typeof(StandaloneTableClass))]
    public interface StandaloneTable : IStandaloneTable, ISelectionEvents_Event, IDefinitionExpressionEvents_Event
    {
    }
}
