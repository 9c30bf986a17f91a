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
    /// CoClass-linked interface: C# code can write new PLTSProcessingErrorCollection(), which
    /// creates a PLTSProcessingErrorCollectionClass and returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("08E2BCEB-1935-41C2-BA00-5691C76FB335"), CoClass(typeof(PLTSProcessingErrorCollectionClass))]
    public interface PLTSProcessingErrorCollection : IPLTSProcessingErrorCollection
    {
    }
}
