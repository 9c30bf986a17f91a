// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Catalog;

namespace ESRI.ArcGIS.CatalogUI
{
    [ComImport, Guid("5E180AF1-51C5-480D-AD91-1EBC3D7BEBFC"), CoClass(typeof(GxDialogClass))]
    public interface GxDialog : IGxDialog
    {
    }
}
