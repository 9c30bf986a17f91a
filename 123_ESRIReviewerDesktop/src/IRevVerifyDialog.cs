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

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Declares nothing to call; its whole contract is the GUID and the IUnknown layout, so adding
    /// members changes the vtable that COM clients built against it expect.
    /// </summary>
    [Guid("143A0491-E7B3-4D01-A8DA-CA089A0CFAB7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevVerifyDialog
    {
    }
}
