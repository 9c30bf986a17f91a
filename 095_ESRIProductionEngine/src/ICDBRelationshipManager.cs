/*
 * Declares the COM manager for relationship records, extending ICDBManager with a modification
 * stamp, an editability flag and a Clear operation. Every inherited member is redeclared with new
 * ahead of the three additions and in the base order, because the interop runtime lays out the
 * derived vtable only from this list. The table-management methods take a production workspace, a
 * configuration keyword string and a geoprocessing message sink, all passed in only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation), ComImport, Guid("3A08C760-03E3-4A97-B960-784222656DE0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ICDBRelationshipManager : ICDBManager
	{
		[DispId(1610678272)]
		new string ID
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Version is returned as the tagCDBVersionData value type rather than an interface
		/// pointer, so the caller receives its fields by value.
		/// </summary>
		[DispId(1610678273)]
		new tagCDBVersionData Version
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610678274)]
		new string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Store();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Cancel();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Shutdown();
		
		/// <summary>
		/// The single bool flag is passed in only; what recycling means is decided by the native
		/// manager.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Refresh([In] bool bRecycle);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void CreateTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void UpgradeTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.BStr)] string bstrConfigKeywords, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void RemoveTables([In, MarshalAs(UnmanagedType.Interface)] IProductionWorkspace ipProductionWorkspace, [In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Reinitialize();
		
		[DispId(1610678284)]
		new string SolutionName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// These three members are the ones this interface adds; new members belong after Clear,
		/// since inserting them earlier would move existing slots.
		/// </summary>
		[DispId(1610743808)]
		string LastMod
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[DispId(1610743809)]
		bool IsEditable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
	}
}
