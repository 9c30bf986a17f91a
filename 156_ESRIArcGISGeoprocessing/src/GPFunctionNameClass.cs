// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// ComImport wrapper whose members are extern InternalCall with no managed bodies; every get
    /// and set runs in the native object. It implements IGPName as well as IGPFunctionName, so one
    /// instance can be cast to either interface.
    /// </summary>
    [ComImport, Guid("CBD51B83-447A-4DA5-83EB-EC36169A7D97"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPFunctionNameClass : GPFunctionName, IGPName, IGPFunctionName
    {
        /// <summary>
        /// BStr marshalling on both accessors turns .NET strings into COM BSTRs and back; the same
        /// applies to DisplayName and HelpFile.
        /// </summary>
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Plain int with no MarshalAs, so it crosses as a 32-bit integer in both directions.
        /// </summary>
        public virtual extern int HelpContext { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
