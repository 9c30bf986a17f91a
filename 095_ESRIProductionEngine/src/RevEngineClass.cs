// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Creatable engine class with a single entry point that runs a batch job.
    /// </summary>
    [ComImport, Guid("16E2AD18-6EA6-4CF0-9D93-C0AB6FAB73D6"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevEngineClass : RevEngine, IRevEngine
    {
        /// <summary>
        /// RunBatchJob writes its outcome into caller-owned objects, the error collection and the
        /// result enumeration, and also takes a log path; the environment set can be built with
        /// IValidationEnvironPropertiesHelper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RunBatchJob(IBatchJobInfoEnum ipBatchJobInfos, ICancelProcessDialog ipCancelDialog, IRevBatchJob ipBatchJob, IPropertySet ipEnvironment, IPLTSProcessingErrorCollection ipProcessingErrors, IRevResultEnum ipResults, string bstrLogPath);
    }
}
