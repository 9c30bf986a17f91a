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
    /// new CDRInstance() yields a CDRInstanceClass COM object through CoClass, used only through
    /// the inherited ICDBObject members.
    /// </summary>
    [ComImport, Guid("82F84093-E836-43CE-8357-80AE692BB386"), CoClass(typeof(CDRInstanceClass))]
    public interface CDRInstance : ICDBObject
    {
    }
}
