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
    /// Creatable reader for batch job XML; InitializeFromFile takes a file path, and the other
    /// members query the job it has loaded.
    /// </summary>
    [ComImport, Guid("9E42C9AD-1F85-42AE-8CC2-53AB17F8F91D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class RevBatchJobXMLClass : RevBatchJobXML, IRevBatchJobXML
    {
        /// <summary>
        /// The path is passed as a BSTR, while the queries that follow report job info, check GUID
        /// presence and check counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitializeFromFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IRevBatchJobInfo GetBatchJobInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ContainsCheckGUID([In, MarshalAs(UnmanagedType.BStr)] string bstrCheckGUID);
        /// <summary>
        /// DeprecatedCheckCount and CheckCount are separate calls, so a caller compares them
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DeprecatedCheckCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CheckCount();
    }
}
