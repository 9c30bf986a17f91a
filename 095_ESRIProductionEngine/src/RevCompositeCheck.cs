// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// CoClass-linked interface: new RevCompositeCheck() yields an IRevCheck.
    /// </summary>
    [ComImport, Guid("7F509099-F0DB-4A2F-9CA4-3D552C62CDBD"), CoClass(typeof(RevCompositeCheckClass))]
    public interface RevCompositeCheck : IRevCheck
    {
    }
}
