// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.ArcGIS.GeoprocessingUI
{
    /// <summary>
    /// ComImport and FCanCreate let new GPToolCommandHelperClass() create the COM class with this
    /// GUID. ClassInterfaceType.None exposes no class interface, so calls go through the helper
    /// interfaces.
    /// </summary>
    [ComImport, Guid("DF7F023D-26E4-45BF-B6E2-ED914EB9C472"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPToolCommandHelperClass : GPToolCommandHelper, IGPToolCommandHelper, IGPToolCommandHelper2
    {
        /// <summary>
        /// These public extern members implicitly implement the matching members of
        /// IGPToolCommandHelper and IGPToolCommandHelper2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetToolByName([In, MarshalAs(UnmanagedType.BStr)] string toolboxName, [In, MarshalAs(UnmanagedType.BStr)] string toolName);
        /// <summary>
        /// Tool is read-only: its only accessor is a getter, which returns the IGPTool as an
        /// interface pointer.
        /// </summary>
        public virtual extern IGPTool Tool { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Invoke([In, MarshalAs(UnmanagedType.Interface)] IArray parameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTool([In, MarshalAs(UnmanagedType.Interface)] IGPTool pTool);
        /// <summary>
        /// result and msgs are out parameters filled by the COM call; msgs comes back as an
        /// IGPMessages interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeModal([In] int hWnd, [In, MarshalAs(UnmanagedType.Interface)] IArray parameters, out bool result, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geodatabase.IGPMessages msgs);
    }
}
