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
    [Guid("61B1A251-9967-44CE-A765-7E0F1AAA4864"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyChangeNotifySink
    {
        /// <summary>
        /// Old and new values are typed as object, which COM interop marshals as VARIANT by
        /// default. IPropertySheetHelper.NotifyPropertyChanged takes the same four values plus a
        /// cookie.
        /// </summary>
        void PropertyChanged(string PageName, string PropertyName, Object oldValue, Object newValue);
    }
}
