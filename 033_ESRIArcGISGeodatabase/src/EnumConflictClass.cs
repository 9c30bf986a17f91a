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
    /// Adds no members to IEnumConflictClass; new EnumConflictClass() creates the
    /// EnumConflictClassClass coclass given in its CoClass attribute.
    /// </summary>
    [ComImport, Guid("651E9A42-BA58-4A92-90EB-8B00D14E31E2"), CoClass(typeof(EnumConflictClassClass))]
    public interface EnumConflictClass : IEnumConflictClass
    {
    }
}
