/*
 * Declares the managed face of a COM class: constructing PLEnvironmentClass makes the runtime
 * create the COM object registered under the class GUID. Every member is an extern InternalCall
 * stub whose call is forwarded to that COM object. It groups the public IEnvironment members, the
 * explicit IPLEnvironment members, the ICDBUpgrade compare/upgrade pair and IProductCleanup's
 * Cleanup. Unlike PDEnvironmentClass it declares no event source interface, so it exposes no COM
 * events to managed handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.PLTS.Framework.COM
{
	/// <summary>
	/// Summary description for PLEnvironmentClass.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("05F01A95-3D9B-49DF-8856-4729E9A9E341")]
    public class PLEnvironmentClass : PLEnvironment, IEnvironment, IPLEnvironment, ICDBUpgrade, IProductLibraryComponent, IProductCleanup
    {
        #region IEnvironment
        /// <summary>
        /// These public members can be called on a PLEnvironmentClass reference; a failing HRESULT
        /// from the COM object surfaces as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool bRecycle);
        /// <summary>
        /// The CLSID is sent as a BSTR and the result comes back as an IComponent interface
        /// pointer; what is returned when nothing matches is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        /// <summary>
        /// Same marshaling as FindComponentByCLSID, keyed by component name instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        #endregion

        #region IPLEnvironment
        /// <summary>
        /// Explicit IPLEnvironment members are reachable only through an IPLEnvironment-typed
        /// reference, so they do not clash with the same-named public IEnvironment members.
        /// </summary>
        extern string IPLEnvironment.ID
        {
            // The marshaler turns the returned BSTR into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPLEnvironment.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPLEnvironment.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPLEnvironment.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPLEnvironment.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPLEnvironment.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPLEnvironment.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IComponent IPLEnvironment.FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IComponent IPLEnvironment.FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        /// <summary>
        /// Only a getter is declared, so the manager collection cannot be replaced from managed
        /// code.
        /// </summary>
        extern IProductManagerCollection IPLEnvironment.Managers
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion

        #region ICDBUpgrade
        /// <summary>
        /// The cdbVOCompare value is the return value, while iUpgradeCount is filled through an out
        /// parameter as an unsigned 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount); // interface ICDBUpgrade
        /// <summary>
        /// Progress tracking and cancellation go through the supplied ITrackCancel; the result is a
        /// cdbUpgradeError value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel); // interface ICDBUpgrade
        #endregion

        #region IProductCleanup
        /// <summary>
        /// Cleanup returns its strings as an IBSTRArray interface pointer rather than a managed
        /// array, and takes an ITrackCancel so the caller can track or stop it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IBSTRArray Cleanup([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pTrackCancel); // interface IProductCleanup
        #endregion
    };
}
