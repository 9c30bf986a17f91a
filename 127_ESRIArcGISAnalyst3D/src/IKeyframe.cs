/*
 * Declares the COM interface through which managed code reads and writes a keyframe's indexed
 * property values by type, and asks the keyframe to capture, apply, interpolate or refresh those
 * properties on an object in a scene. The getters and setters pair up per value type and share one
 * property index space.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Analyst3D
{
	/// <summary>
	/// Keep the members in this order. ComImport with InterfaceIsIUnknown binds each member by its
	/// position in the native vtable, so reordering or inserting a member makes calls reach the
	/// wrong native method.
	/// </summary>
	[ComImport]
	[Guid("767C9B53-5A8E-11D5-B295-00508BCDDE28")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IKeyframe
	{
		//IKeyframe

		int get_PropertyValueInt([In] int propIndex);

		/// <summary>
		/// The Int and Long accessors both marshal a 32-bit int, so the only difference between
		/// them is which native slot is called.
		/// </summary>
		int get_PropertyValueLong([In] int propIndex);

		double get_PropertyValueDouble([In] int propIndex);

		bool get_PropertyValueBoolean([In] int propIndex);

		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IPoint get_PropertyValuePoint([In] int propIndex);

		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geometry.IEnvelope get_PropertyValueExtent([In] int propIndex);

		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Display.IColor get_PropertyValueRGBColor([In] int propIndex);

		void set_PropertyValueInt([In] int propIndex, [In] int pIntValue);

		void set_PropertyValueLong([In] int propIndex, [In] int pLongValue);

		void set_PropertyValueDouble([In] int propIndex, [In] double pDoubleValue);

		void set_PropertyValueBoolean([In] int propIndex, [In] bool pBoolValue);

		void set_PropertyValuePoint([In] int propIndex, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint ppPoint);

		void set_PropertyValueExtent([In] int propIndex, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ppExtent);

		void set_PropertyValueRGBColor([In] int propIndex, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor ppColor);

		/// <summary>
		/// Apply and CaptureProperties pass the target object as a VARIANT, because it is marked
		/// UnmanagedType.Struct, rather than as an interface pointer.
		/// </summary>
		void Apply([In][MarshalAs(UnmanagedType.Interface)] IScene pScene, [In][MarshalAs(UnmanagedType.Struct)] object pObject);

		void CaptureProperties([In][MarshalAs(UnmanagedType.Interface)] IScene pScene, [In][MarshalAs(UnmanagedType.Struct)] object pObject);

		/// <summary>
		/// Besides the time, Interpolate receives neighbouring keyframes. They must be passed in
		/// the declared order pNextKeyframe, pPrevKeyframe, pAfterNextKeyframe, which is not
		/// chronological.
		/// </summary>
		void Interpolate(
			[In][MarshalAs(UnmanagedType.Interface)] IScene pScene, 
			[In][MarshalAs(UnmanagedType.Struct)] object pObject, 
			[In] int propertyIndex, 
			[In] double time, 
			[In][MarshalAs(UnmanagedType.Interface)] IKeyframe pNextKeyframe, 
			[In][MarshalAs(UnmanagedType.Interface)] IKeyframe pPrevKeyframe, 
			[In][MarshalAs(UnmanagedType.Interface)] IKeyframe pAfterNextKeyframe);

		void RefreshObject([In][MarshalAs(UnmanagedType.Interface)] IScene pScene, [In][MarshalAs(UnmanagedType.Struct)] object pObject);
	}
}
