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
    /// The interface has one method, Initialize, which takes a caption as a BSTR and an error
    /// collection as an interface pointer. The Guid and this single slot are all the runtime needs
    /// to dispatch the call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("222422DE-F6ED-4620-8C1B-E3E9CBACC00C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevProcErrorsDialog
    {
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrCaption, [In, MarshalAs(UnmanagedType.Interface)] IPLTSProcessingErrorCollection ipErrors);
    }
}
