/*
 * Declares a COM find-object class. It holds a matched value, a field name, a layer name and a
 * feature id. It acts on an IScreenDisplay to flash, zoom to, identify, bookmark, select or
 * unselect the found item. The three strings cross the COM boundary as BSTRs. Each string can be
 * reached two ways: through the public get_/set_ methods, or through the explicit IFindObject
 * properties. Both paths are calls on the same COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.GlobeCore {    
	[ComImport()]
	[Guid("4DC9EEA0-E15A-4A74-BB03-35B292D7DBDB")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GlobeServerFindObjectClass : GlobeServerFindObject, IFindObj, IFindObject, IRemoteFindObj {
		/// <summary>
		/// The SpecialName get_/set_ pairs are the accessor methods of COM properties, so C# code
		/// calls them as plain methods here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_Value([In] [MarshalAs(UnmanagedType.BStr)] string Value);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Value();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_FieldName([In] [MarshalAs(UnmanagedType.BStr)] string FieldName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_FieldName();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_LayerName([In] [MarshalAs(UnmanagedType.BStr)] string LayerName);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_LayerName();
		
		/// <summary>
		/// These explicit implementations turn Value, FieldName and LayerName into ordinary
		/// properties, but only when the object is used as IFindObject.
		/// </summary>
		extern string IFindObject.Value { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		extern string IFindObject.FieldName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		extern string IFindObject.LayerName { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
		
		/// <summary>
		/// FID is a plain 32-bit integer and needs no marshaling attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_FID([In] int FID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_FID();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Flash([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ZoomTo([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
		
		/// <summary>
		/// UnmanagedType.Struct passes vIdentifyDialog as a COM VARIANT, so any value that converts
		/// to a VARIANT can be given.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Identify([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay, [In] [MarshalAs(UnmanagedType.Struct)] object vIdentifyDialog);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBookmark([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
		
		/// <summary>
		/// Selectable has only a getter, so managed code cannot change it.
		/// </summary>
		public virtual extern bool Selectable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		
		/// <summary>
		/// Select and Unselect, like Flash, ZoomTo and SetBookmark, take the display to act on as
		/// their only argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Select([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Unselect([In] [MarshalAs(UnmanagedType.Interface)] IScreenDisplay pDisplay);
	}
}
