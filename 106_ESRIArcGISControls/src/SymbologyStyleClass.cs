// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Although the name ends in Class, this is an interface. new SymbologyStyleClass() creates
    /// SymbologyStyleClassClass via CoClass, and all members come from ISymbologyStyleClass.
    /// </summary>
    [ComImport, Guid("C2AD667D-DABB-4E04-A8BD-52063A32EDBD"), CoClass(typeof(SymbologyStyleClassClass))]
    public interface SymbologyStyleClass : ISymbologyStyleClass
    {
    }
}
