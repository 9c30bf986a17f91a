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
    /// CoClass interface: new PCatAOI() creates a PCatAOIClass object, reached through the
    /// ICDBObject members it inherits.
    /// </summary>
    [ComImport, Guid("62506B38-E7B4-4525-AF2B-2C7D4486691F"), CoClass(typeof(PCatAOIClass))]
    public interface PCatAOI : ICDBObject
    {
    }
}
