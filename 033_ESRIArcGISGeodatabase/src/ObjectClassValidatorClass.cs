/*
 * Declares a COM-bound class whose extern members pass each call to the COM object created from
 * the Guid CLSID. The public methods implicitly implement the interface members they match.
 * IValidation2's members are implemented explicitly, so the interface reference a caller holds
 * decides which COM slot runs. Rules go in as IRule pointers and come out as IEnumRule pointers.
 * The validate variants take a query filter, an existing selection set or a generic ISet.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport()]
	[Guid("F84C6C21-47FF-11D2-9933-0000F80372B4")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ObjectClassValidatorClass : ObjectClassValidator, IValidation, IValidation2
	{
		/// <summary>
		/// SpecialName and the get_ prefix mark this as the accessor of an indexed property keyed
		/// by subtype code, here called as a plain method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IEnumRule get_RulesBySubtypeCode([In] int SubtypeCode);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AddRule([MarshalAs(UnmanagedType.Interface), In] IRule Rule);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void DeleteRule([MarshalAs(UnmanagedType.Interface), In] IRule Rule);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ISelectionSet Validate([MarshalAs(UnmanagedType.Interface), In] IQueryFilter Selection, [MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ISelectionSet ValidateSelection([MarshalAs(UnmanagedType.Interface), In] ISelectionSet Selection, [MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual ESRI.ArcGIS.esriSystem.ISet ValidateSet([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet Selection);
		/// <summary>
		/// Rules and the string indexer below exist only as explicit IValidation2 members, so code
		/// holding the class type must cast to IValidation2 to reach them.
		/// </summary>
		extern IEnumRule IValidation2.Rules
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// The indexer key is a field name marshaled as a BSTR.
		/// </summary>
		extern IEnumRule IValidation2.this[[MarshalAs(UnmanagedType.BStr), In] string FieldName]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IValidation2.AddRule([MarshalAs(UnmanagedType.Interface), In] IRule Rule);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IValidation2.DeleteRule([MarshalAs(UnmanagedType.Interface), In] IRule Rule);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelectionSet IValidation2.Validate([MarshalAs(UnmanagedType.Interface), In] IQueryFilter Selection, [MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ISelectionSet IValidation2.ValidateSelection([MarshalAs(UnmanagedType.Interface), In] ISelectionSet Selection, [MarshalAs(UnmanagedType.Interface), In] IWorkspace Workspace);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ESRI.ArcGIS.esriSystem.ISet IValidation2.ValidateSet([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.ISet Selection);
		/// <summary>
		/// AlterRule has no explicit counterpart, so this one public method answers for whichever
		/// listed interface declares it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void AlterRule([MarshalAs(UnmanagedType.Interface), In] IRule Rule);
	}
}
