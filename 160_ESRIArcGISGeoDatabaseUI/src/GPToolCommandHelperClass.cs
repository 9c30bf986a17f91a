// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseUI
{
    /// <summary>
    /// Creatable COM class whose one member, Launch, forwards a toolbox name, a tool name and an
    /// IStringArray of parameters to the COM object.
    /// </summary>
    [ComImport, Guid("9132F9D9-D8B3-4FF7-91E4-4372706BEC23"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPToolCommandHelperClass : GPToolCommandHelper, IToolCommandLauncher
    {
        /// <summary>
        /// Both names go as BSTRs and the parameters as an interface pointer. Nothing is returned,
        /// so a failure shows only as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Launch([In, MarshalAs(UnmanagedType.BStr)] string toolboxName, [In, MarshalAs(UnmanagedType.BStr)] string toolName, [In, MarshalAs(UnmanagedType.Interface)] IStringArray parameters);
    }
}
