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
    /// COM interop interface over IImageServerIdentifyResults. Through the CoClass attribute, `new`
    /// on this type builds an ImageServerIdentifyResultsClass instance, and the interface adds no
    /// members.
    /// </summary>
    [ComImport, Guid("0FADE9EB-D221-41D6-933A-C99F14CA5A1C"), CoClass(typeof(ImageServerIdentifyResultsClass))]
    public interface ImageServerIdentifyResults : IImageServerIdentifyResults
    {
    }
}
