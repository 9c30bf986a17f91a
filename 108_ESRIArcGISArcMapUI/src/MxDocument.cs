// Written from its callers; GUID of its class, taken from the original declaration in part 100.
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
    [ComImport, Guid("006B1AFE-C66C-11D0-B94C-080009EE4E51")]
    public interface MxDocument : IMxDocument, IDocumentEvents_Event
    {
    }
}
