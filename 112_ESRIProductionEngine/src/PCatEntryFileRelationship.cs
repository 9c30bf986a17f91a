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
    /// Adds nothing to ICDBObject; the CoClass attribute makes new PCatEntryFileRelationship()
    /// create a PCatEntryFileRelationshipClass object and hand it back as this interface.
    /// </summary>
    [ComImport, Guid("B78BC76D-1CA6-4E8F-A8D4-AE97038F7434"), CoClass(typeof(PCatEntryFileRelationshipClass))]
    public interface PCatEntryFileRelationship : ICDBObject
    {
    }
}
