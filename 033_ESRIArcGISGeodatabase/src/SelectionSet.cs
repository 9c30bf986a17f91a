// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty interface carrying ISelectionSet; because of CoClass, `new SelectionSet()`
    /// instantiates SelectionSetClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("34965693-362E-4CB6-8232-1E0DB5CA0750"), CoClass(typeof(SelectionSetClass))]
    public interface SelectionSet : ISelectionSet
    {
    }
}
