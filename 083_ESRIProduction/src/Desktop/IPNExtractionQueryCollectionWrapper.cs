// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Declares nothing, so a reference typed as this interface supports only IUnknown calls such
    /// as QueryInterface and reference counting.
    /// </summary>
    [Guid("E1E55677-387C-474F-997B-70FF5F13DF60"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPNExtractionQueryCollectionWrapper
    {
    }
}
