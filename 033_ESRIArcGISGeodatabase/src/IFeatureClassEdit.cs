/*
 * Declares a COM interface for the edit behaviour of a feature class. It reports whether the class
 * can be edited with a projection and whether it has a custom split policy. It also reports the
 * policy that applies to a given row and relationship class.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geometry;
	using ESRI.ArcGIS.Display;

	[Guid("A5D5E364-FEA9-11D3-A052-00C04F6BDD84")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureClassEdit
	{
		[DispId(1610678272)]
		bool CanEditWithProjection
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool HasCustomSplitPolicyForRelationship();

		/// <summary>
		/// This is a two-key indexer on row and relationship class. IndexerName exposes it to other
		/// languages as CustomSplitPolicyForRelationship.
		/// </summary>
		[DispId(1610678274)][IndexerName("CustomSplitPolicyForRelationship")]
		esriRelationshipSplitPolicy this[[In, MarshalAs(UnmanagedType.Interface)] IRow Row, [In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass relClass]
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
			get;
		}
	}
}
