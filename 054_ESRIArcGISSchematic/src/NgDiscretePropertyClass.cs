/*
 * Wraps a COM discrete property whose members are extern InternalCall stubs forwarded to the COM
 * object for this Guid. Filters are addressed by an int filterNum. AddFilter takes that number
 * plus a BSTR name and a VARIANT value and returns an INgDiscreteFilter. GetElementsByFilter takes
 * the same number with an INgDiagram and a selection mode, and DeleteFilter takes only the number.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ESRI.ArcGIS.Schematic{
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("9b334d3b-d75f-11d4-8262-00500487cc1a")]
	public class NgDiscretePropertyClass: NgDiscreteProperty, INgDiscreteProperty, INgProperty{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgElements GetElementsByFilter([In, MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] int filterNum, [In] esriNgFilterSelectionMode mode);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgDiscreteFilter AddFilter([In] int filterNum, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
		public virtual extern void DeleteFilter([In] int filterNum);
		/// <summary>
		/// The INgProperty members from here on carry no DispId attribute, and their effect values
		/// are passed and returned as VARIANT objects keyed by esriNgPropertyEffect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetEffect([In] esriNgPropertyEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEffect([In] esriNgPropertyEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveEffect([In] esriNgPropertyEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEffectSet([In] esriNgPropertyEffect effect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();
	}
}
