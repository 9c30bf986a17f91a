// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// The CoClass attribute makes new SymbolIdentifier() construct a SymbolIdentifierClass, typed
    /// as ISymbolIdentifier for the caller.
    /// </summary>
    [ComImport, Guid("AAC2763E-2AC5-476B-BD8E-CAA2ADA4F4B1"), CoClass(typeof(SymbolIdentifierClass))]
    public interface SymbolIdentifier : ISymbolIdentifier
    {
    }
}
