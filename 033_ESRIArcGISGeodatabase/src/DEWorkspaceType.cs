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
    /// Empty COM interface over IDEWorkspaceType; through its CoClass attribute, new
    /// DEWorkspaceType() creates a DEWorkspaceTypeClass object.
    /// </summary>
    [ComImport, Guid("02E594A2-7A32-4BEB-8C6A-80D9C7DABFF3"), CoClass(typeof(DEWorkspaceTypeClass))]
    public interface DEWorkspaceType : IDEWorkspaceType
    {
    }
}
