// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ComImport, Guid("056F5422-F923-44E4-A500-B1F7FC1C3FE8"), CoClass(typeof(TrackCancelClass))]
    public interface TrackCancel : ITrackCancel
    {
    }
}
