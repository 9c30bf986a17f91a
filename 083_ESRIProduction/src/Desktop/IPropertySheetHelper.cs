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
    [Guid("9649CA9B-332F-48FD-A5B7-19A3AA30EF33"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertySheetHelper
    {
        /// <summary>
        /// Carries the sink's four values plus an int Cookie, the same type that Subscribe returns.
        /// </summary>
        void NotifyPropertyChanged(string PageName, string PropertyName, object oldValue, object newValue, int Cookie);
        /// <summary>
        /// Returns an int cookie. UnSubscribe takes an int back and reports its outcome as a bool.
        /// </summary>
        int Subscribe(IPropertyChangeNotifySink ipNotifySink);
        bool UnSubscribe(int Cookie);
    }
}
