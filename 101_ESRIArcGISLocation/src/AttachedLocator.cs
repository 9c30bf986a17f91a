// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Pairs the IAttachedLocator members with the AttachedLocatorClass coclass, so new
    /// AttachedLocator() creates that class and the result is usable directly as an
    /// IAttachedLocator reference.
    /// </summary>
    [ComImport, Guid("8E2CA454-CA5D-44EA-9CB9-32438FCCF466"), CoClass(typeof(AttachedLocatorClass))]
    public interface AttachedLocator : IAttachedLocator
    {
    }
}
