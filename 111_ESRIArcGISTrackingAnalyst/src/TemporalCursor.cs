// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute turns new TemporalCursor() into a TemporalCursorClass, used as a
    /// Geodatabase ICursor.
    /// </summary>
    [ComImport, Guid("DCEAA8DF-6284-40B3-B877-93B578DEF232"), CoClass(typeof(TemporalCursorClass))]
    public interface TemporalCursor : ESRI.ArcGIS.Geodatabase.ICursor
    {
    }
}
