// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// The document of the desktop map application, with its document events.
    /// </summary>
    [ComImport, Guid("ABB71AD7-EE52-4617-9A30-7BA7ADF9E740")]
    public interface MxDocument : IMxDocument, IDocumentEvents_Event
    {
    }
}
