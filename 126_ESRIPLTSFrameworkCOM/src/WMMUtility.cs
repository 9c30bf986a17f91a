// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// Empty interface extending IWMMUtility. Through the CoClass attribute, new WMMUtility()
    /// instantiates WMMUtilityClass and returns it as this interface.
    /// </summary>
    [ComImport, Guid("AEFD36EF-EB4D-4C5F-BF36-6D837324D3BD"), CoClass(typeof(WMMUtilityClass))]
    public interface WMMUtility : IWMMUtility
    {
    }
}
