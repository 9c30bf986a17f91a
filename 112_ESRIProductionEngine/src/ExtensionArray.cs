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
    /// new ExtensionArray() creates an ExtensionArrayClass COM object through the CoClass
    /// attribute, and this interface adds no members to IExtensionArray.
    /// </summary>
    [ComImport, Guid("90AE590B-B1C8-479E-9DD3-D12C410999DC"), CoClass(typeof(ExtensionArrayClass))]
    public interface ExtensionArray : IExtensionArray
    {
    }
}
