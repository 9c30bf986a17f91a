// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    [ComImport, Guid("DDE1B81C-F103-41DC-995E-84D2CF7E894B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PLTSProcessingErrorCollectionClass : PLTSProcessingErrorCollection, IPLTSProcessingErrorCollection
    {
        public virtual extern int ErrorCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnumBSTR Errors { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern int WarningCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        public virtual extern IEnumBSTR Warnings { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
