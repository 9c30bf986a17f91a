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
    /// Declares no members of its own; the GUID is the IID that COM callers query for, so it must
    /// stay fixed.
    /// </summary>
    [Guid("99C0D37F-C36B-4F52-91EE-0EE69ACBFD02"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBatchImportNewProductsDialog
    {
    }
}
