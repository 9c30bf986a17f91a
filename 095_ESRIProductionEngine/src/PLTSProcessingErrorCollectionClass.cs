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
    /// Creatable COM class behind the error collection that writers, checks and batch runs fill;
    /// ClassInterfaceType.None means no class interface is generated, so calls go through
    /// IPLTSProcessingErrorCollection.
    /// </summary>
    [ComImport, Guid("DDE1B81C-F103-41DC-995E-84D2CF7E894B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PLTSProcessingErrorCollectionClass : PLTSProcessingErrorCollection, IPLTSProcessingErrorCollection
    {
        /// <summary>
        /// Errors and warnings each have a count and an IEnumBSTR, so callers can test the count
        /// before walking the strings.
        /// </summary>
        public virtual extern int ErrorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnumBSTR Errors { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int WarningCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnumBSTR Warnings { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// AddError and AddWarning each take a message marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddError([In, MarshalAs(UnmanagedType.BStr)] string bstrError);

        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void AddWarning([In, MarshalAs(UnmanagedType.BStr)] string bstrWarning);

        /// <summary>
        /// IsFatalError can be set by the caller, while IsProcessAbort is read-only.
        /// </summary>
        public virtual extern bool IsFatalError { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        public virtual extern bool IsProcessAbort { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
