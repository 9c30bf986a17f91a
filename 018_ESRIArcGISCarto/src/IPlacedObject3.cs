/*
 * Gives managed code access to an unmanaged placed object. Most properties can be both read and
 * set, while the angle, control-shape end point and label size are read-only, and every call is
 * bound by the member's position in the native vtable.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[ComImport]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[Guid("2F68DD01-D7E6-4E21-8EF9-14165EF00552")]
	public interface IPlacedObject3
	{
		[DispId(1610678272)] esriPlacedObjectType ObjectType { get; [param: In] set; }
		[DispId(1610678274)] int FeatureId { get; [param: In] set; }
		/// <summary>
		/// The geometry crosses as a COM interface pointer in both directions, so get and set
		/// exchange a reference to a geometry object.
		/// </summary>
		[DispId(1610678276)] ESRI.ArcGIS.Geometry.IGeometry ControlShape { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }
		[DispId(1610678278)] string Label { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1610678280)] int ClassIndex { get; [param: In] set; }
		[DispId(1610678282)] esriPlacementCode PlacementCode { get; [param: In] set; }
		[DispId(1610678284)] string PlacementMessage { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1610678286)] double Angle { get; }
		/// <summary>
		/// The end point comes back as a WKSPoint struct by value; ComAliasName only records its
		/// type-library name.
		/// </summary>
		[ComAliasName("esriSystem.WKSPoint")]
		[DispId(1610678287)] ESRI.ArcGIS.esriSystem.WKSPoint ControlShapeEndPoint { [return: ComAliasName("esriSystem.WKSPoint")] get; }
		[DispId(1610678288)] double LabelWidth { get; }
		[DispId(1610678289)] double LabelHeight { get; }
	}
}
