/*
 * Exposes a COM class, identified by the CLSID in its Guid attribute, as a managed type whose
 * members have no managed bodies. Each member is an extern call that the runtime forwards to the
 * underlying COM object. Arguments cross the boundary under each parameter's MarshalAs rule:
 * object values go as VARIANTs, strings as BSTRs and interface arguments as COM interface
 * pointers. The class declares no fields, so any state these members read or change lives in the
 * COM object itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// ComImport with this Guid makes constructing the class activate the COM class with that
	/// CLSID. ClassInterfaceType.None means no class interface is generated, so the implemented
	/// interfaces are the contract callers see.
	/// </summary>
	[ComImport]
	[Guid("9B334D3F-D75F-11D4-8262-00500487CC1A")]
	[ClassInterface(ClassInterfaceType.None)]
	public class NgElementClass : ESRI.ArcGIS.Schematic.NgElement, INgElement
	{
		/// <summary>
		/// Each DispId gives the member a fixed dispatch id for late-bound IDispatch calls. The
		/// unannotated bool is marshalled as a COM VARIANT_BOOL, and an omitted Redraw is passed as
		/// true.
		/// </summary>
		[DispId(11)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Unselect([In] bool Redraw = true);
		[DispId(12)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Center();
		[DispId(13)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Select([In] bool Redraw = true);
		[DispId(14)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool Redraw = true);
		[DispId(15)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Undisplay([In] bool Redraw = true);
		[DispId(16)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Display([In] bool Redraw = true);
		[DispId(17)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] bool Redraw = true);
		/// <summary>
		/// Both optional enum defaults are compiled into each calling assembly, so a change here
		/// reaches callers only once they are rebuilt. The returned interface pointer is wrapped in
		/// a runtime callable wrapper, and a null pointer comes back as null.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(18)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgFlag CreateFlag([In][MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In] ESRI.ArcGIS.Schematic.esriNgFlagAttachementMode mode = ESRI.ArcGIS.Schematic.esriNgFlagAttachementMode.esriNgStandard, [In] ESRI.ArcGIS.Schematic.esriNgVisibility poleVisibility = ESRI.ArcGIS.Schematic.esriNgVisibility.esriNgVisible);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(19)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgFlag GetFlag([In][MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
		/// <summary>
		/// The result is a VARIANT unmarshalled to whatever managed type it holds, so callers must
		/// cast or test the object they receive.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(20)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object GetPropertyValue([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop);
		/// <summary>
		/// propertyValue is boxed into a VARIANT whose type follows the managed value's type, so an
		/// int and a double of equal value reach the COM side as different VARIANT types.
		/// </summary>
		[DispId(21)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetPropertyValue([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In][MarshalAs(UnmanagedType.Struct)] object propertyValue);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(22)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object GetUserDataValue([In][MarshalAs(UnmanagedType.Interface)] INgUserData userData);
		[DispId(23)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetUserDataValue([In][MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In][MarshalAs(UnmanagedType.Struct)] object userDataValue);
		[DispId(24)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void SetLabelEffect([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] ESRI.ArcGIS.Schematic.esriNgLabelEffect effect, [In][MarshalAs(UnmanagedType.Struct)] object effValue);
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(25)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern object GetLabelEffect([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] ESRI.ArcGIS.Schematic.esriNgLabelEffect effect);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(26)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgPoint GetLabelPosition([In][MarshalAs(UnmanagedType.Interface)] INgView View, [In][MarshalAs(UnmanagedType.Interface)] INgProperty prop);
		/// <summary>
		/// X and Y are copied by value as doubles, and mode is passed as the enum's underlying
		/// integer.
		/// </summary>
		[DispId(27)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void MoveLabel([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] double X, [In] double Y, [In] ESRI.ArcGIS.Schematic.esriNgMoveMode mode);
		[DispId(28)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSelected();
		/// <summary>
		/// The marshaller copies the returned BSTR into a managed string and then releases it, so
		/// callers hold only the managed copy.
		/// </summary>
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		[DispId(29)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern string GetAttributeValue([In][MarshalAs(UnmanagedType.BStr)] string attributeName);
		[DispId(30)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLabelEffectSet([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] ESRI.ArcGIS.Schematic.esriNgLabelEffect effect);
		[DispId(31)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void UnsetLabelEffect([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] ESRI.ArcGIS.Schematic.esriNgLabelEffect effect);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(32)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern INgPoints GetLabelBoundingBox([In][MarshalAs(UnmanagedType.Interface)] INgView View, [In][MarshalAs(UnmanagedType.Interface)] INgProperty prop);
		[DispId(33)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteUserData([In][MarshalAs(UnmanagedType.Interface)] INgUserData userData);
		[DispId(34)]
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLabelMoved([In][MarshalAs(UnmanagedType.Interface)] INgProperty prop);
	}
}
