// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// Constructing this interface with new yields an NASourceQueryListCtrlClass instance, typed as
    /// INASourceQueryListCtrl through inheritance.
    /// </summary>
    [ComImport, Guid("766DB1F2-4403-4F53-8495-D13EDEBD2B61"), CoClass(typeof(NASourceQueryListCtrlClass))]
    public interface NASourceQueryListCtrl : INASourceQueryListCtrl
    {
    }
}
