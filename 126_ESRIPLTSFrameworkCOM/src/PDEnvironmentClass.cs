/*
 * Declares the managed face of a COM class: constructing PDEnvironmentClass makes the runtime
 * create the COM object registered under the class GUID. Every member is an extern InternalCall
 * stub, so each call is forwarded to that COM object and no logic runs in managed code. Members
 * are grouped by interface: public IEnvironment members, explicit IPDEnvironment members and the
 * ICDBUpgrade compare/upgrade pair. Events raised by the COM object through IPDEnvironmentEvents
 * reach managed handlers through IPDEnvironmentEvents_Event.
 */
namespace ESRI.PLTS.Framework.COM
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.esriSystem;

/// <summary>
/// Summary description for PDEnvironmentClass.
/// </summary>
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("273E009E-190B-4726-8A44-B95851B6B485")]
[ComSourceInterfaces("ESRI.PLTS.Framework.COM.IPDEnvironmentEvents\0\0")]
public class PDEnvironmentClass : PDEnvironment, IEnvironment, IPDEnvironmentEvents_Event, IPDEnvironment, IPLTSSuppressEvents, IProductionDatabaseComponent, ICDBUpgrade {
      #region IEnvironment
        /// <summary>
        /// Public IEnvironment members can be called directly on a PDEnvironmentClass reference; a
        /// failing HRESULT from the COM object surfaces as a managed exception.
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
        /// The CLSID goes across as a BSTR and the component comes back as an IComponent interface
        /// pointer; the result for an unknown CLSID is decided by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComponent FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        /// <summary>
        /// Same marshaling as FindComponentByCLSID, but the lookup key is the component name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IComponent FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        #endregion

        #region IPDEnvironment
        /// <summary>
        /// Explicit IPDEnvironment members are reachable only through an IPDEnvironment-typed
        /// reference; the same-named public members above serve IEnvironment callers.
        /// </summary>
        extern string IPDEnvironment.ID
        {
            // The marshaler turns the returned BSTR into a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPDEnvironment.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDEnvironment.Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDEnvironment.Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDEnvironment.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDEnvironment.Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPDEnvironment.Refresh([In] bool bRecycle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IComponent IPDEnvironment.FindComponentByCLSID([In, MarshalAs(UnmanagedType.BStr)] string sComponentCLSID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IComponent IPDEnvironment.FindComponentByName([In, MarshalAs(UnmanagedType.BStr)] string sComponentName);
        /// <summary>
        /// Only a getter is declared, so the manager collection is read-only from managed code.
        /// </summary>
        extern IProductManagerCollection IPDEnvironment.Managers
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        #endregion

        #region ICDBUpgrade
        /// <summary>
        /// Besides the cdbVOCompare result, a count comes back through the out parameter
        /// iUpgradeCount as an unsigned 32-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare Compare([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, out uint iUpgradeCount); // interface ICDBUpgrade
        /// <summary>
        /// The ITrackCancel argument lets the caller track and cancel the run; the outcome is
        /// returned as a cdbUpgradeError value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbUpgradeError Upgrade([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In, MarshalAs(UnmanagedType.Interface)] ICDBToolVersionManager pCDBToolVersionManager, [In] bool bIsCKB, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel); // interface ICDBUpgrade
        #endregion             
    };
}
