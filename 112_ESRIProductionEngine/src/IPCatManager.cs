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
    /// Holds the same members in the same order as IPCatClassManager up to Clear, but stops there.
    /// It has no GetEntryByID slot, so entries cannot be looked up by UID through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0E61BDB9-F773-4391-9DE8-FFD8B4A2F679"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatManager
    {
        /// <summary>
        /// The accessor attributes inside the braces apply to the getter, whose BSTR result is
        /// converted to a managed string and freed by the marshaler.
        /// </summary>
        string ID
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        tagCDBVersionData Version
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        }
        string Name
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// Store and Cancel raise a failing HRESULT as an exception, since no member here sets
        /// PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In][MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Shutdown();
        /// <summary>
        /// The bool argument is marshaled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool bRecycle);
        /// <summary>
        /// CreateTables and UpgradeTables share one parameter list, with the keywords passed as a
        /// BSTR; RemoveTables drops the keyword string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpgradeTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveTables([In][MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In][MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reinitialize();
        string SolutionName
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string LastMod
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// Only a getter is declared, so the editable state cannot be changed through this
        /// interface.
        /// </summary>
        bool IsEditable
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        }
        /// <summary>
        /// Clear is the final vtable slot of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
