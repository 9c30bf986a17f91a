// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.ArcMapUI;
using System.Collections.Generic;
using ESRI.Reviewer.Desktop;

namespace ESRI.Reviewer.Public.Desktop
{
    /// <summary>
    /// IUnknown-only interface: getters and methods occupy vtable slots in this order, so moving a
    /// member shifts every slot after it.
    /// </summary>
    [Guid("92A388AF-7CF3-4456-BFB8-0AD2A7CCA517")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevSelectionDialog
    {
        bool WasCanceled { get; }
        IEnvelope CurrentExtent { get; }
        /// <summary>
        /// The parent window arrives as a 32-bit int rather than an IntPtr, so callers convert
        /// their handle before passing it.
        /// </summary>
        void DoModal(int hWndParent);
        IRevResourceFilterSet FilterSet { get; }
        void Initialize(IRevResourceCollection ipResources);
        reviewerFeaturesSelection UserSelection { get; }
    }
}
