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
    /// The interface has a single method. RunBatchJob passes six interface pointers and a log path
    /// BSTR in one call, and because it returns void, a failing HRESULT surfaces as an exception.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1382F08C-90C0-4293-B8F8-6015B938771B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevEngine
    {
        /// <summary>
        /// The arguments are positional in the native slot signature, so they must stay in the
        /// declared order.
        /// </summary>
        void RunBatchJob([In, MarshalAs(UnmanagedType.Interface)] IBatchJobInfoEnum ipBatchJobInfos, [In, MarshalAs(UnmanagedType.Interface)] ICancelProcessDialog ipCancelDialog, [In, MarshalAs(UnmanagedType.Interface)] IRevBatchJob ipBatchJob, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet ipEnvironment, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipProcessingErrors, [In, MarshalAs(UnmanagedType.Interface)] IRevResultEnum ipResults, [In, MarshalAs(UnmanagedType.BStr)] string bstrLogPath);
    }
}
