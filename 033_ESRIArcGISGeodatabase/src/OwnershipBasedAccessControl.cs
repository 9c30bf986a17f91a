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
    /// CoClass binds this interface to OwnershipBasedAccessControlClass so that new creates one; it
    /// adds no members to IOwnershipBasedAccessControl.
    /// </summary>
    [ComImport, Guid("798757C7-B6BE-4262-A2BA-69C5D7C122C2"), CoClass(typeof(OwnershipBasedAccessControlClass))]
    public interface OwnershipBasedAccessControl : IOwnershipBasedAccessControl
    {
    }
}
