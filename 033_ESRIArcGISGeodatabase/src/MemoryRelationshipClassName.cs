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
    /// new MemoryRelationshipClassName() creates MemoryRelationshipClassNameClass and returns it
    /// through the IName interface.
    /// </summary>
    [ComImport, Guid("A5E70A4C-E87C-4527-AB58-8D719E199672"), CoClass(typeof(MemoryRelationshipClassNameClass))]
    public interface MemoryRelationshipClassName : IName
    {
    }
}
