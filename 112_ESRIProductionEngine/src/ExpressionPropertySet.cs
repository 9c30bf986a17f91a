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
    /// new ExpressionPropertySet() creates an ExpressionPropertySetClass COM object through the
    /// CoClass attribute, and this interface adds no members to IExpressionPropertySet.
    /// </summary>
    [ComImport, Guid("7D0DE8EB-2CBF-4614-9CED-61B04360012A"), CoClass(typeof(ExpressionPropertySetClass))]
    public interface ExpressionPropertySet : IExpressionPropertySet
    {
    }
}
