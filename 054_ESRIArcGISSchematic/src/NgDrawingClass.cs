/*
 * Wraps a COM drawing element for managed code; every member is an extern InternalCall stub
 * forwarded to the COM object created for this Guid. The members share a few parameter shapes.
 * Drawing effects are keyed by esriNgDrawingEffect. Sub-symbol effects are keyed by a BSTR name
 * plus a selector. Property and user-data values are VARIANTs keyed by an INgProperty or
 * INgUserData pointer. Label effects, positions and bounding boxes are keyed by the same
 * INgProperty. Position and bounding-box queries also take an INgView argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Schematic{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("9b334d4b-d75f-11d4-8262-00500487cc1a")]
	public class NgDrawingClass: NgDrawing, INgDrawing, INgElement{
		/// <summary>
		/// moveMode defaults to esriNgAbsoluteMove, so Move(x, y) passes that mode; C# fills
		/// optional values in at the call site, so the COM side always receives three arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		public virtual extern void Move([In] double X, [In] double Y, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
		/// <summary>
		/// Effect values travel as VARIANTs in both directions, so the object returned here must be
		/// cast by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEffect([In] esriNgDrawingEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
		public virtual extern void SetEffect([In] esriNgDrawingEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
		public virtual extern void RemoveEffect([In] esriNgDrawingEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
		public virtual extern bool IsEffectSet([In] esriNgDrawingEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
		public virtual extern void SetSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(25)]
		public virtual extern void RemoveSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
		/// <summary>
		/// The point comes back through an out parameter as an INgPoint interface, and the bool
		/// result is returned alongside it, so one call yields both values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(26)]
		public virtual extern bool GetPortPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int numPort, [In] esriNgPortType Type, [MarshalAs(UnmanagedType.Interface)] out INgPoint Point);
		/// <summary>
		/// Both modes default to esriNgDB, so a call with no arguments passes esriNgDB for the
		/// not-set and set cases alike.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(29)]
		public virtual extern void RestoreInitialPosition([In] esriNgInitialPositionMode modeIfNotSet = esriNgInitialPositionMode.esriNgDB, [In] esriNgInitialPositionMode modeIfSet = esriNgInitialPositionMode.esriNgDB);
		/// <summary>
		/// GetCurrentEffect takes the same selector as GetEffect but has its own DispId (34 rather
		/// than 20), so late-bound callers reach a separate COM member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCurrentEffect([In] esriNgDrawingEffect effect);
		/// <summary>
		/// From here on the INgElement members carry no DispId; each Redraw flag defaults to true,
		/// so omitting it passes true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Unselect([In] bool Redraw = true);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Center();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Select([In] bool Redraw = true);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Refresh([In] bool Redraw = true);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Undisplay([In] bool Redraw = true);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Display([In] bool Redraw = true);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] bool Redraw = true);
		/// <summary>
		/// CreateFlag defaults mode to esriNgStandard and poleVisibility to esriNgVisible, so a
		/// one-argument call supplies both; GetFlag takes the same INgFlagModel and returns an
		/// INgFlag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgFlag CreateFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In] esriNgFlagAttachementMode mode = esriNgFlagAttachementMode.esriNgStandard, [In] esriNgVisibility poleVisibility = esriNgVisibility.esriNgVisible);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgFlag GetFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
		/// <summary>
		/// Property values are read and written as VARIANTs keyed by an INgProperty pointer; the
		/// user-data pair below follows the same pattern with INgUserData, and DeleteUserData takes
		/// that same key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In, MarshalAs(UnmanagedType.Struct)] object propertyValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In, MarshalAs(UnmanagedType.Struct)] object userDataValue);
		/// <summary>
		/// SetLabelEffect, GetLabelEffect, IsLabelEffectSet and UnsetLabelEffect are all keyed by
		/// an INgProperty plus an esriNgLabelEffect selector, with effect values passed as
		/// VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
		/// <summary>
		/// GetLabelPosition returns a single INgPoint, while GetLabelBoundingBox returns an
		/// INgPoints collection; both need an INgView as well as the property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgPoint GetLabelPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
		/// <summary>
		/// MoveLabel's mode has no default, unlike Move above, so callers must pass an
		/// esriNgMoveMode explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MoveLabel([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] double X, [In] double Y, [In] esriNgMoveMode mode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSelected();
		/// <summary>
		/// Both the attribute name and the returned value are marshaled as BSTRs, so the result is
		/// a managed string rather than a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string attributeName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLabelEffectSet([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnsetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgPoints GetLabelBoundingBox([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsLabelMoved([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
	}
}
