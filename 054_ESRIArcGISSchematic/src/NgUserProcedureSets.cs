// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Writing new NgUserProcedureSets() instantiates NgUserProcedureSetsClass through COM and
    /// casts the result to this interface. Every usable member comes from INgUserProcedureSets,
    /// since none are declared here.
    /// </summary>
    [ComImport, Guid("8EB1D0C7-5015-459F-BB0A-F9CCFCEC0F36"), CoClass(typeof(NgUserProcedureSetsClass))]
    public interface NgUserProcedureSets : INgUserProcedureSets
    {
    }
}
