using System;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// FieldInfoSet class implementation
	/// </summary>
	[ComImport]
	[Guid("3E3D4EEA-2027-4994-ABDD-F56C082D55FD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    public class FieldInfoSetClass 
        : FieldInfoSet
        , IFieldInfoSet
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] extern ESRI.ArcGIS.Geodatabase.IFieldInfo ESRI.ArcGIS.Carto.IFieldInfoSet.get_FieldInfo([System.Runtime.InteropServices.In] int Index);

        extern int ESRI.ArcGIS.Carto.IFieldInfoSet.Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }


		#region UnsupportedIFieldInfoSetMembers

		/// <summary>
		/// The name of the field for the FieldInfo being referenced by Index. 
		/// </summary>
		/// <param name="Index">The index of the FieldInfo being examined.</param>
		[return : MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_FieldName
			(
			[In]
			 int Index
			) ;
		/// <summary>
        /// This method allows setting of alias and number formatting for individual fields explicitly.
        /// Each field is only required to be set once with this method providing its field name and associated IFieldInfo object.
		/// </summary>
		/// <param name="FieldName">The name of the field.</param>
		/// <param name="FieldInfo">The IFieldInfo object supplied for the field being set.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add
			(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string FieldName,
			[In]
			[MarshalAs(UnmanagedType.Interface)]
			IFieldInfo FieldInfo
			) ;

		/// <summary>This method removes all previously stored object from the set.</summary>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Clear(
			) ;

		/// <summary>
		/// This method returns a IFieldInfo object for a given field if it exists.
		/// </summary>
		/// <param name="FieldName">The name of the field being searched.</param>

		[return : MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IFieldInfo Find
			(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string FieldName
			) ;
		/// <summary>This method removes the IFieldInfo object for a specified field from the set.</summary>
		/// <param name="FieldName">The name of the field whose IFieldInfo object is to be removed.</param>

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove
			(
			[In]
			[MarshalAs(UnmanagedType.BStr)]
			string FieldName
			) ;
		#endregion UnsupportedIFieldInfoSetMembers

	}
}
