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
    /// Constructing ExpressionPropertySetCollection in C# creates an
    /// ExpressionPropertySetCollectionClass COM object through CoClass, and its members all come
    /// from IExpressionPropertySetCollection.
    /// </summary>
    [ComImport, Guid("605D4548-A6A6-4D2B-AD85-AEC7DD1E9D5B"), CoClass(typeof(ExpressionPropertySetCollectionClass))]
    public interface ExpressionPropertySetCollection : IExpressionPropertySetCollection
    {
    }
}
