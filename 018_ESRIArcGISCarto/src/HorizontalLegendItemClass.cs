/*
 * Wraps a native COM legend item so .NET code can call it. Every member is an extern InternalCall,
 * so the runtime forwards each call through the interface the member belongs to, on the native
 * object named by the class Guid. A failing HRESULT reaches the caller as a COMException. Most of
 * the ILegendItem2 and ILegendItem3 members are written twice as explicit implementations, so they
 * answer only callers holding a reference of that interface type. Strings cross as BSTRs and
 * object arguments as COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.GISClient;
namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ComImport with this Guid lets new HorizontalLegendItemClass() create the native object.
	/// ClassInterfaceType.None means no class interface is generated, so callers work through the
	/// listed interfaces.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), Guid("A9401A47-4649-11D1-880B-080009EC732A"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class HorizontalLegendItemClass : HorizontalLegendItem, IHorizontalLegendItem, ILegendItem, IClone, IPersistStream, IPersist, ILegendItem2, ILegendItem3, ILayerEffects
	{
		/// <summary>
		/// Public, so it answers calls on the class itself and through any listed interface whose
		/// CreateGraphics has no explicit implementation here. ILegendItem2 and ILegendItem3
		/// callers reach the explicit versions further down instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CreateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ILegendFormat LegendFormat);

		/// <summary>
		/// Clone returns the copy typed as IClone, so callers must cast it back to the legend item
		/// interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Assign takes any IClone, so src crosses as an interface pointer and the native object
		/// decides what it accepts; an unsuitable source comes back as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		/// <summary>
		/// IPersist.GetClassID is implemented explicitly below, so this public method is the one
		/// bound to IPersistStream. A stream reader uses the CLSID it reports to recreate the
		/// object before calling Load.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Reads state from the stream at its current position. The bytes must be laid out the way
		/// Save writes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is a COM BOOL carried as an int: nonzero clears the dirty flag after
		/// writing, zero leaves it set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports in pcbSize an upper bound, in bytes, on what Save would write, so the stream can
		/// be sized before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out Guid pClassID);

		/// <summary>
		/// The ILegendItem2 block repeats the legend item surface as explicit members. They are
		/// reached only through an ILegendItem2 reference and map to that interface's own vtable
		/// slots.
		/// </summary>
		extern string ILegendItem2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Indexed by a layer rather than by a number: each lookup passes the ILayer as an
		/// interface pointer and gets back a bool.
		/// </summary>
		extern bool ILegendItem2.this[[In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ILayer ILegendItem2.Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ILegendItem2.NewColumn
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Columns is a 16-bit short, so only values from -32768 to 32767 can be assigned.
		/// </summary>
		extern short ILegendItem2.Columns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem2.KeepTogether
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem2.ShowLayerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ITextSymbol ILegendItem2.LayerNameSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int ILegendItem2.GroupIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem2.ShowHeading
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ITextSymbol ILegendItem2.HeadingSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ILegendClassFormat ILegendItem2.LegendClassFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ILegendItem2.ShowLabels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem2.ShowDescriptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Explicit copy that answers only an ILegendItem2 reference. Callers of the class itself
		/// reach the public CreateGraphics above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILegendItem2.CreateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ILegendFormat LegendFormat);

		/// <summary>
		/// Width and Height have no setters, so .NET code can read the size but cannot set it
		/// through these properties.
		/// </summary>
		extern double ILegendItem2.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double ILegendItem2.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Returns an IEnumElement enumerator rather than a collection, so callers step through it
		/// to reach each element.
		/// </summary>
		extern IEnumElement ILegendItem2.Graphics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Public, while ILegendItem3 has its own explicit ChangeFlowDirection below, so a call
		/// through ILegendItem3 takes that slot instead. ILegendItem2 declares no such member here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeFlowDirection(bool RightToLeft);

		/// <summary>
		/// ILegendItem3 repeats every ILegendItem2 member shown above and adds ChangeFlowDirection.
		/// Each needs its own explicit implementation because the two interfaces have separate
		/// vtables.
		/// </summary>
		extern string ILegendItem3.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Same layer-keyed bool lookup as the ILegendItem2 indexer, reached only through an
		/// ILegendItem3 reference.
		/// </summary>
		extern bool ILegendItem3.this[[In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern ILayer ILegendItem3.Layer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ILegendItem3.NewColumn
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern short ILegendItem3.Columns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem3.KeepTogether
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem3.ShowLayerName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ITextSymbol ILegendItem3.LayerNameSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern int ILegendItem3.GroupIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem3.ShowHeading
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ITextSymbol ILegendItem3.HeadingSymbol
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern ILegendClassFormat ILegendItem3.LegendClassFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern bool ILegendItem3.ShowLabels
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern bool ILegendItem3.ShowDescriptions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Explicit ILegendItem3 copy: a caller holding ILegendItem3 lands here and not on the
		/// public method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILegendItem3.CreateGraphics([In] [MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In] [MarshalAs(UnmanagedType.Interface)] ILegendFormat LegendFormat);

		extern double ILegendItem3.Width
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double ILegendItem3.Height
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern IEnumElement ILegendItem3.Graphics
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Reached only through an ILegendItem3 reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ILegendItem3.ChangeFlowDirection(bool RightToLeft);
        /// <summary>
        /// The only member here that takes its name from ILayerEffects. Being public and
        /// read-write, it serves both the class and an ILayerEffects reference, and its value is a
        /// short.
        /// </summary>
        public virtual extern short Transparency { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
