/*
 * Declares a creatable COM filter for LAS points. Every member is extern InternalCall and forwards
 * to the COM object. Return numbers, class codes, class flags and an area-of-interest geometry are
 * read-write properties, exposed through ILasAttributeFilter and ILasFilter. Clone produces
 * another filter. IPersistStream lets the configured state be written with Save and read back with
 * Load on an IStream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// FCanCreate marks the class as creatable, so new LasFilterClass() asks COM to create the
	/// object identified by the Guid.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("6AA74D41-734B-4BAD-87EA-245977E51EE1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LasFilterClass : ILasAttributeFilter, ILasFilter, ILasPointFilter, LasFilter, IPersist, IPersistStream
	{
		/// <summary>
		/// The copy is returned through the ILasFilter interface rather than as the class type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ILasFilter Clone();

		/// <summary>
		/// This public GetClassID serves IPersist. IPersistStream has its own explicit GetClassID
		/// further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		/// <summary>
		/// ILasAttributeFilter and ILasFilter each declare Returns, ClassCodes and ClassFlags as
		/// explicit members. A caller reaches a given set only through a reference typed as that
		/// interface.
		/// </summary>
		extern ILongArray ILasAttributeFilter.Returns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ILongArray ILasAttributeFilter.ClassCodes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		/// <summary>
		/// ClassFlags is a plain int passed straight across in both directions, with no marshalling
		/// attribute.
		/// </summary>
		extern int ILasAttributeFilter.ClassFlags
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		extern ILongArray ILasFilter.Returns
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern ILongArray ILasFilter.ClassCodes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		extern int ILasFilter.ClassFlags
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Only ILasFilter carries an area of interest in this class. The geometry is marshalled as
		/// an interface pointer on both get and set.
		/// </summary>
		extern IGeometry ILasFilter.AreaOfInterest
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int rather than a bool. Under IPersistStream, a nonzero value asks the
		/// object to clear its dirty state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// GetSizeMax reports an upper bound on the bytes Save will write. The value arrives as a
		/// _ULARGE_INTEGER out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
	}
}
