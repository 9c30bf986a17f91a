/*
 * Declares a COM interface, bound by its GUID and called through IUnknown vtable slots. Each of
 * its five methods takes a relationship class plus one changed object or a set of them, and
 * returns a bool. The moved variants add a line as the move vector, and the rotated variants add
 * an origin point and an angle. The runtime maps members to vtable slots in declaration order, so
 * reordering these methods would call the wrong native entry.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("4A72E282-52BF-11D4-80DD-00C04F601565")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IConfirmSendRelatedObjectEvents
	{
		/// <summary>
		/// Single-object case: only the relationship class and the one IObject are passed, with no
		/// geometry describing the change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConfirmSendRelatedObjectChanged([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged);
		
		/// <summary>
		/// Same as the changed case, plus an ILine passed as the move vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConfirmSendRelatedObjectMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		
		/// <summary>
		/// Set variant of the move call: many objects travel in one ISet, all sharing the same move
		/// vector.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConfirmSendRelatedObjectSetMoved([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ILine moveVector);
		
		/// <summary>
		/// Rotation is described by an IPoint origin and a double angle rather than by a line.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConfirmSendRelatedObjectRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] IObject objectThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
		
		/// <summary>
		/// Set variant of the rotate call, with one origin and angle for every object in the ISet.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ConfirmSendRelatedObjectSetRotated([In][MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ISet objectsThatChanged, [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Origin, double Angle);
	}
}
