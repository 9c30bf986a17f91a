/*
 * Declares .NET bindings to COM interfaces of the ArcGIS Carto library, so managed code can call
 * the native map objects directly. IMapDescriptions edits a collection of map descriptions,
 * IMapDocument creates, opens, inspects and saves map documents, and IMapEvents carries callbacks
 * that hand over an old and a new geodatabase object. Each call is forwarded by the runtime to the
 * native object through the interface, so no managed bodies exist. The trailing delegate gives a
 * managed handler shape for a table-change notification.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.DataSourcesFile;
namespace ESRI.ArcGIS.Carto
{
#pragma warning disable 1591
	/// <summary>
	/// Because this is a ComImport interface bound through IUnknown, calls map to native vtable
	/// slots in declaration order, so members must not be reordered, removed or inserted between.
	/// </summary>
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("445788E6-E100-4ABC-A2AF-BF10C1B68F40")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMapDescriptions
	{
		/// <summary>
		/// Removes by position; Insert below also takes a position plus the description to place
		/// there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In(), MarshalAs(UnmanagedType.Interface)] IMapDescription mapDesc);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Insert([In] int Index, [In(), MarshalAs(UnmanagedType.Interface)] IMapDescription mapDesc);
	}

	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("5366451C-A001-4179-B8CB-E8F014628A44")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMapDocument
	{
		/// <summary>
		/// Each get_ method with SpecialName is a COM property that takes an argument, here the
		/// document path, so it is declared as a method rather than a plain C# property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsPresent([In, MarshalAs(UnmanagedType.BStr)] string sDocument);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsReadOnly([In, MarshalAs(UnmanagedType.BStr)] string sDocument);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsRestricted([In, MarshalAs(UnmanagedType.BStr)] string sDocument);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		bool get_IsPasswordProtected([In, MarshalAs(UnmanagedType.BStr)] string sDocument);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void New([In, MarshalAs(UnmanagedType.BStr)] string sDocument);
		/// <summary>
		/// The password argument is optional; callers may pass only the document path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open([In, MarshalAs(UnmanagedType.BStr)] string sDocument, [In, MarshalAs(UnmanagedType.BStr)] string bsPassword = "");
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IMap get_Map([In] int mapIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILayer get_Layer([In] int mapIndex, [In] int layerIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();
		/// <summary>
		/// The callee writes its results into the ref arguments, so callers pass variables and read
		/// them after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetVersionInfo([In, Out] ref bool versionInfoMissing, [In, Out] ref int lMajor, [In, Out] ref int lMinor, [In, Out] ref int lRevision, [In, Out] ref int lBuild);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReplaceContents([In, MarshalAs(UnmanagedType.Interface)] IMxdContents pObject);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetActiveView([In, MarshalAs(UnmanagedType.Interface)] IActiveView pActiveView);
		/// <summary>
		/// Both flags default to true when omitted; the parameter names keep their spelling as
		/// declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Save([In] bool bUseRelativePaths = true, [In] bool bCreateThumnbail = true);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string sDocument, [In] bool bUseRelativePaths = true, [In] bool bCreateThumnbail = true);
        /// <summary>
        /// These read-only properties come after SaveAs, so their getters take the last vtable
        /// slots of this interface.
        /// </summary>
        int MapCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        ESRI.ArcGIS.Carto.IActiveView ActiveView { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}

	[ComImport()]
	[Guid("D1B15B2C-0723-11D3-9F33-00C04F6BC979")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IMapEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void VersionChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion oldVersion, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IVersion newVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FeatureClassChanged([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass oldClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IFeatureClass newClass);
	}

	/// <summary>
	/// Marked ComVisible(false), so this delegate is not exposed to COM; handlers receive the
	/// replaced table first and the new one second.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMapEvents2_TableChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable oldTable, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable newTable);
#pragma warning restore 1591
}
