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
    /// Adds no members to ICDBObject; the CoClass attribute turns new PCatPermission() into
    /// creation of a PCatPermissionClass object.
    /// </summary>
    [ComImport, Guid("D2357617-A275-497B-BF36-3BA9B58BDC84"), CoClass(typeof(PCatPermissionClass))]
    public interface PCatPermission : ICDBObject
    {
    }
}
