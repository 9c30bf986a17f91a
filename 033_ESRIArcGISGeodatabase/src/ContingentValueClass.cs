/*
 * Wraps a creatable COM object whose extern members forward reads and edits of per-field
 * contingent values by integer field index, exchanging coded values as VARIANTs and ranges as
 * pairs of doubles.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The coclass ContingentValueClass supports the properties and methods defined by the IContingentValue and IContingentValueEdit interfaces.
	/// </summary>
	[ComImport, Guid("F17B0034-4D0F-4621-BAF6-AC583B545269")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ContingentValueClass : ContingentValue, IContingentValueEdit
	{
		public virtual extern object get_CodedValue([In] int FieldIndex);

		/// <summary>
		/// Both bounds come back through out doubles in one call.
		/// </summary>
		public virtual extern void GetRange([In] int FieldIndex, out double MinValue, out double MaxValue);

		public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] IFieldGroup FieldGroup);

		public virtual extern void AllowAnyDomainValue([In] int FieldIndex);

		public virtual extern void RequireNull([In] int FieldIndex);

		/// <summary>
		/// The value is marshaled as a VARIANT, paired with the field index.
		/// </summary>
		public virtual extern void set_CodedValue([In] int FieldIndex, [In] [MarshalAs(UnmanagedType.Struct)] object A_2);

		public virtual extern void PutRange([In] int FieldIndex, [In] double MinValue, [In] double MaxValue);

		/// <summary>
		/// The group name passes as a BSTR.
		/// </summary>
		public virtual extern void RenameFieldGroup([In] [MarshalAs(UnmanagedType.BStr)] string fieldGroupName);
	}
}
