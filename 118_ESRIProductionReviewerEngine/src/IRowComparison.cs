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
	/// Declares a COM interface describing a comparison between two geodatabase fields. SearchField
	/// and ValueField each hold an IField reference, and ComparisonOperator holds a
	/// reviewerRowComparisonOperator value that relates them. All three properties are read-write,
	/// and each accessor takes its own vtable slot, getter before setter. That gives six slots in
	/// declaration order, so moving a property or swapping its accessors would misroute native
	/// calls. The IField values are passed as COM interface pointers and are not copied into
	/// managed objects.
	/// </summary>
	[ComImport]
	[Guid("2E25EDD4-B3D1-4E7A-BE4D-AA5B66260E6D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRowComparison
	{
	    ESRI.ArcGIS.Geodatabase.IField SearchField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	    ESRI.ArcGIS.Geodatabase.IField ValueField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	    reviewerRowComparisonOperator ComparisonOperator { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }
	}
}
