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
    /// new MapAreaOfInterest() creates a MapAreaOfInterestClass COM object, exposed through the
    /// IMapAreaOfInterest members this interface inherits.
    /// </summary>
    [ComImport, Guid("BC9706E4-5930-4832-952E-88D59A8B9477"), CoClass(typeof(MapAreaOfInterestClass))]
    public interface MapAreaOfInterest : IMapAreaOfInterest
    {
    }
}
