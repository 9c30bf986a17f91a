// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Via the CoClass attribute, new TMS_MarshalHelper() creates a TMS_MarshalHelperClass, typed
    /// as ITMS_MarshalHelper.
    /// </summary>
    [ComImport, Guid("F8D7E509-7356-4292-91FB-243622FEDFDD"), CoClass(typeof(TMS_MarshalHelperClass))]
    public interface TMS_MarshalHelper : ESRI.ArcGIS.TrackingAnalyst.ITMS_MarshalHelper
    {
    }
}
