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
    /// Adds no members to ICDBObject; new PCatEntryType() is compiled into creation of
    /// PCatEntryTypeClass, exposed through this interface reference.
    /// </summary>
    [ComImport, Guid("AEDE05B1-4C88-4F67-A3C4-FDBB6CF44EDD"), CoClass(typeof(PCatEntryTypeClass))]
    public interface PCatEntryType : ICDBObject
    {
    }
}
