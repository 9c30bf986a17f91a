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
    /// Declares the COM interface RevInvalidEventMeasuresCheck, adding nothing to
    /// IRevCheckConfigUpdater; the CoClass attribute makes new RevInvalidEventMeasuresCheck() build
    /// a RevInvalidEventMeasuresCheckClass object.
    /// </summary>
    [ComImport, Guid("4DF21BA6-C3DA-4F72-B98B-BD349408C99B"), CoClass(typeof(RevInvalidEventMeasuresCheckClass))]
    public interface RevInvalidEventMeasuresCheck : IRevCheckConfigUpdater
    {
    }
}
