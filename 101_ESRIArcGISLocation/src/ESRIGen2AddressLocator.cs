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
    /// Declares no members, so callers see ILocator's surface; the CoClass attribute redirects new
    /// ESRIGen2AddressLocator() to create an ESRIGen2AddressLocatorClass object under the hood.
    /// </summary>
    [ComImport, Guid("51F160B4-0F33-4E71-92ED-75D395797D45"), CoClass(typeof(ESRIGen2AddressLocatorClass))]
    public interface ESRIGen2AddressLocator : ILocator
    {
    }
}
