// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A new BelvatroDictionaries() expression builds the BelvatroDictionariesClass COM object
    /// through the CoClass attribute, and callers use it only through the members of
    /// IBelvatroDictionaries.
    /// </summary>
    [ComImport, Guid("629077E6-8DF8-40DC-A4AC-CDFF4EAF7EC7"), CoClass(typeof(BelvatroDictionariesClass))]
    public interface BelvatroDictionaries : IBelvatroDictionaries
    {
    }
}
