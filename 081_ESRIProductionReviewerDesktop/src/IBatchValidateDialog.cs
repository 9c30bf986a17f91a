// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using System;

namespace ESRI.Production.Reviewer.Desktop
{
    /// <summary>
    /// COM contract for a batch validation dialog: ShowDialog receives the application and a parent
    /// window handle, and the read-only properties report whether it was canceled and the chosen
    /// jobs, checks, filter, selection and extent.
    /// </summary>
    [Guid("64006810-0A5C-41F9-A3C7-36AEBD7D7F31")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IBatchValidateDialog
    {
        bool WasCanceled { get; }
        ESRI.Production.Engine.IRevBatchJob BatchJob { get; }
        bool RunVVTs { get; }
        bool RunCNT { get; }
        bool RunBatchJobs { get; }
        bool FullDBMode { get; }
        ESRI.Production.Engine.IRevResourceFilterSet FilterSet { get; }
        ESRI.Production.Engine.reviewerFeaturesSelection UserSelection { get; }
        ESRI.ArcGIS.Geometry.IEnvelope CurrentExtent { get; }
        ESRI.Production.Engine.IBatchJobInfoEnum BatchJobMetadata { get; }
        void ShowDialog(ESRI.ArcGIS.Framework.AppRef ipApp, int HWND);
        void Dispose();
    }
}
