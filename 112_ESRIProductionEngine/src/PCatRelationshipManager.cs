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
    /// Adds no members to ICDBManager; writing new PCatRelationshipManager() produces a
    /// PCatRelationshipManagerClass, reachable only through the inherited members.
    /// </summary>
    [ComImport, Guid("B6E89FA6-491D-4365-9E0F-670CE16EA0D6"), CoClass(typeof(PCatRelationshipManagerClass))]
    public interface PCatRelationshipManager : ICDBManager
    {
    }
}
