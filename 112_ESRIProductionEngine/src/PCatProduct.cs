// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Has no base and no members, so a PCatProduct reference from new PCatProductClass exposes
    /// nothing until cast to another interface.
    /// </summary>
    [ComImport, Guid("230B1242-A86B-4F87-A311-8FFE526721B4"), CoClass(typeof(PCatProductClass))]
    public interface PCatProduct
    {
    }
}
