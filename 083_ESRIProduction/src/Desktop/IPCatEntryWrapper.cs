// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Engine;

namespace ESRI.Production.Desktop
{
    /// <summary>
    /// COM sees only Entry and Name here, not the inherited Apply and Initialize, so clients query
    /// ICDBWrapper for those.
    /// </summary>
    [Guid("6B1D28D6-7C12-4C74-A0B7-4E6DF2CAED92"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatEntryWrapper : ICDBWrapper
    {
        IPCatEntry Entry { get; set; }
        string Name { get; set; }
    }
}
