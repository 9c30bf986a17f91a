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
    /// Declares BelvatroDictionary as a COM interface that adds no members to IBelvatroDictionary.
    /// Its CoClass attribute makes new BelvatroDictionary() create a BelvatroDictionaryClass.
    /// </summary>
    [ComImport, Guid("28028988-25AF-4848-A93C-C2F08C372F65"), CoClass(typeof(BelvatroDictionaryClass))]
    public interface BelvatroDictionary : IBelvatroDictionary
    {
    }
}
