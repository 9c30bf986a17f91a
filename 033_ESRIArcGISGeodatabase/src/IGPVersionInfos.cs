/*
 * Declares the dual, dispatchable collection contract that GPVersionInfosClass implements. Items
 * are added, inserted at an index, removed by index or cleared, and Count is the default member.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Interface implemented by ESRI.ArcGIS.Geodatabase.GPVersionInfosClass
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), DefaultMember("Count"), Guid("CE5D94E3-F937-4A48-9E89-4E80EBF3B22B")]
	public interface IGPVersionInfos
	{
		[DispId(1610940420)]
		int Count
		{
			get;
		}
		[DispId(1610940417)]
		void Add([In, MarshalAs(UnmanagedType.Interface)] IGPVersionInfo VersionInfo);

		/// <summary>
		/// The implementing COM object interprets Index, including any range handling.
		/// </summary>
		[DispId(1610940418)]
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IGPVersionInfo VersionInfo);

		[DispId(1610940419)]
		void Remove([In] int Index);

		[DispId(1610940421)]
		void RemoveAll();
	}
}
