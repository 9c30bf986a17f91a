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
    /// COM interface that adds nothing to IRevSelectionSetFilter; new RevSelectionSetFilter()
    /// creates RevSelectionSetFilterClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("7B0EC814-C3B2-4DF9-8233-A9E5532FB039"), CoClass(typeof(RevSelectionSetFilterClass))]
    public interface RevSelectionSetFilter : IRevSelectionSetFilter
    {
    }
}
