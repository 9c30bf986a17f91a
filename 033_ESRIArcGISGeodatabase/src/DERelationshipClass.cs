// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// This is an interface despite its name, built on IDERelationshipClassEx2; new
    /// DERelationshipClass() creates DERelationshipClassClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("F33CE9A6-EFB6-4D9B-B8B1-9F98132ACEB5"), CoClass(typeof(DERelationshipClassClass))]
    public interface DERelationshipClass : IDERelationshipClassEx2
    {
    }
}
