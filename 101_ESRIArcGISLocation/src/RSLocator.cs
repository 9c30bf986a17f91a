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
    /// CoClass lets new RSLocator() instantiate RSLocatorClass; callers reach only the
    /// IAddressCandidates2 members inherited here, as nothing else is declared.
    /// </summary>
    [ComImport, Guid("0B23E8B1-74C4-4E99-9B87-8E4332AF36AC"), CoClass(typeof(RSLocatorClass))]
    public interface RSLocator : IAddressCandidates2
    {
    }
}
