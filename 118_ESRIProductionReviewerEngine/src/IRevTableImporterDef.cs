// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Declares the COM interface that stores field matchings for an import, keyed by the name of a
	/// target field. Each getter returns the IStringArray held for a target field name, and each
	/// setter stores an IStringArray of origin field names under that name. There are two parallel
	/// pairs, plain and CRT, and the code keeps their stores apart only by calling different
	/// methods. The four methods take vtable slots in their declared order: get, set, get CRT, set
	/// CRT. Reordering them, or adding a member between them, would send calls to the wrong native
	/// entry point.
	/// </summary>
	[ComImport]
	[Guid("1990873F-CAFA-44A3-9744-CCB65D64B068")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTableImporterDef
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IStringArray GetMatchedFields([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void SetMatchedFields([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName, [In][MarshalAs(UnmanagedType.Interface)] IStringArray OriginFields);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IStringArray GetMatchedFieldsCRT([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void SetMatchedFieldsCRT([In][MarshalAs(UnmanagedType.BStr)] string TargetFieldName, [In][MarshalAs(UnmanagedType.Interface)] IStringArray OriginFields);

	}
}
