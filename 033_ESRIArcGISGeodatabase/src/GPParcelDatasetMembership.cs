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
    /// Declares GPParcelDatasetMembership, which inherits IGPControllerMembership unchanged. Its
    /// CoClass link makes `new GPParcelDatasetMembership()` create GPParcelDatasetMembershipClass.
    /// </summary>
    [ComImport, Guid("94745EAD-24D3-4FD5-8B46-3A0AD370A23C"), CoClass(typeof(GPParcelDatasetMembershipClass))]
    public interface GPParcelDatasetMembership : IGPControllerMembership
    {
    }
}
