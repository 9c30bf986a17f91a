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
    /// Memberless COM interface extending ISelectionData. Writing new SelectionData() in C#
    /// constructs SelectionDataClass because of the CoClass attribute.
    /// </summary>
    [ComImport, Guid("E3989ED5-DBF4-467B-8502-5206DB3968A5"), CoClass(typeof(SelectionDataClass))]
    public interface SelectionData : ISelectionData
    {
    }
}
