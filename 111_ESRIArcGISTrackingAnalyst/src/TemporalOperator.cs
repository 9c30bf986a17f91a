// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The CoClass attribute creates TemporalOperatorClass on new. It is typed as the
    /// GeoDatabaseExtensions ITemporalOperator, not ITemporalOperator2 or ITemporalOperator3.
    /// </summary>
    [ComImport, Guid("57CE88A4-D1E4-4047-A0C2-C5A31624EAA9"), CoClass(typeof(TemporalOperatorClass))]
    public interface TemporalOperator : ESRI.ArcGIS.GeoDatabaseExtensions.ITemporalOperator
    {
    }
}
