// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    [ComImport, Guid("0E96C003-2B43-4E0C-B805-4FB18299519B"), CoClass(typeof(StatusMessageClass))]
    public interface StatusMessage : IStatusMessage
    {
    }
}
