using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FieldInfo class implementation
	/// </summary>
	[ComImport]
	[Guid("A2BAAE2D-969B-11D2-AE77-080009EC732A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FieldInfoClass 
        : FieldInfo
        , IFieldInfo
        , IPersistStream
        , IPersist
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] extern string ESRI.ArcGIS.Geodatabase.IFieldInfo.get_AsString([System.Runtime.InteropServices.In] object value);


		#region UnsupportedIFieldInfoMembers

		/// <summary>Indicates whether the field is visible or invisible.</summary>
		public virtual extern bool Visible
		{
			// Reads the flag from the native object on every access; no value is cached on the
			// managed side.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The flag is an input-only argument to native code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}


		/// <summary>Indicates the alias name of the field.</summary>
		public virtual extern string Alias
		{
			// The alias is returned as a BSTR and copied into a managed string; the native buffer
			// is released by the marshaller.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return : MarshalAs(UnmanagedType.BStr)]
			get;
			// The alias is marshalled as a BSTR, so the managed string is copied into native
			// memory for the duration of the call.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param:MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The INumberFormat object used to format the values of this field.
		/// </summary>
		public virtual extern INumberFormat NumberFormat
		{
			// Returns the native number format as a COM interface pointer. Changes made through it
			// act on the object the field info holds, not on a copy.
			[return : MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The format object is handed over as a COM interface pointer, so the same instance
			// can be shared with other field infos.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}


		/// <summary>
        /// This method returns the specified value of a field as a formatted string.
		/// </summary>
		[return : MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_AsString
			(
			[In]
			[MarshalAs(UnmanagedType.Struct)]
			 object Value
			) ;


		/// <summary>Indicates whether to use ratio or percentage when displaying real numbers.</summary>
		public virtual extern bool ValueAsRatio
		{
			// Reads the flag straight from the native implementation on each access.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The flag is an input-only argument to native code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}


		/// <summary>Indicates whether the field is highlighted from all other fields.</summary>
		public virtual extern bool Highlight
		{
			// Reads the flag from native code on each access.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The flag is an input-only argument to native code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
		}
        /// <summary>Indicates whether the field is read-only or not.</summary>
        public virtual extern bool Readonly
        {
			// Reads the flag from native code on each access.
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			// The flag is an input-only argument to native code.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param:In]
			set;
        }
		#endregion UnsupportedIFieldInfoMembers


		#region UnsupportedIPersistStreamMembers


		/// <summary>
		/// This public method serves IPersistStream, which inherits from IPersist. The explicit
		/// IPersist.GetClassID below answers calls made through an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out
			System.Guid	pClassID
			) ;
		/// <summary>Returns true if the object has been modified since it was last saved or initialized.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty(
			) ;

		/// <summary>Initializes the object from a stream using its internal Load method.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStream pstm
			) ;
		/// <summary>Saves the object to a stream using its internal Save method.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save
			(
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IStream pstm,
			[In]
			int fClearDirty
			) ;
		/// <summary>Returns the maximum size required to save the object to a stream.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out
			_ULARGE_INTEGER	pcbSize
			) ;

		/// <summary>
		/// Explicit IPersist member, reached only through an IPersist-typed reference. It must stay
		/// alongside the public method above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out
			System.Guid	pClassID
			) ;
		#endregion UnsupportedIPersistStreamMembers

	}
}
