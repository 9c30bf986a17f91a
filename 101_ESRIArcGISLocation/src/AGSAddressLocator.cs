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
    /// Lets C# code write new AGSAddressLocator() and get an AGSAddressLocatorClass object, through
    /// the CoClass attribute; the empty body means every member callers reach comes from IClone.
    /// </summary>
    [ComImport, Guid("721E0F71-97EB-4D01-AE62-D32825065BD3"), CoClass(typeof(AGSAddressLocatorClass))]
    public interface AGSAddressLocator : IClone
    {
    }
}
