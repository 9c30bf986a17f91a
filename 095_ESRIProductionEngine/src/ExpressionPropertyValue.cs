// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Through CoClass, `new ExpressionPropertyValue()` creates an ExpressionPropertyValueClass
    /// that exposes Name, Description and Value.
    /// </summary>
    [ComImport, Guid("D652B26C-BAB4-48D0-A620-878AF1D39198"), CoClass(typeof(ExpressionPropertyValueClass))]
    public interface ExpressionPropertyValue : IExpressionPropertyValue
    {
    }
}
