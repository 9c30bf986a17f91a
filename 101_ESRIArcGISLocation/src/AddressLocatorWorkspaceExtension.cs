// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Imported COM interface whose empty body leaves IWorkspaceExtension as the source of all its
    /// callable members; thanks to the CoClass attribute, new AddressLocatorWorkspaceExtension()
    /// constructs an AddressLocatorWorkspaceExtensionClass instance.
    /// </summary>
    [ComImport, Guid("017413FD-6A0C-4F8B-94D2-6E6602A46D77"), CoClass(typeof(AddressLocatorWorkspaceExtensionClass))]
    public interface AddressLocatorWorkspaceExtension : IWorkspaceExtension
    {
    }
}
