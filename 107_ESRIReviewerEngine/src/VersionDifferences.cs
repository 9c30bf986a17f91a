// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Binds the reviewer engine's IVersionDifferences contract to a GUID and a coclass, so C# code
    /// can write new VersionDifferences() and receive a VersionDifferencesClass instance typed as
    /// that interface.
    /// </summary>
    [ComImport, Guid("4D8F601E-E2EE-4A0A-8913-5069D557FB75"), CoClass(typeof(VersionDifferencesClass))]
    public interface VersionDifferences : ESRI.Reviewer.Engine.IVersionDifferences
    {
    }
}
