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
    /// The interface is bound by its Guid and slot order. InitializeFromFile takes the path as a
    /// BSTR, and the query members after it return plain bool and int values that need no
    /// MarshalAs.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E7424597-1F21-49C4-B335-459DA3FDCEB9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevBatchJobXML
    {
        void InitializeFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        IRevBatchJobInfo GetBatchJobInfo();
        bool ContainsCheckGUID([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckGUID);
        int DeprecatedCheckCount();
        int CheckCount();
    }
}
