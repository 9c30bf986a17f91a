/*
 * Wraps a creatable COM catalog filter whose display, choice and save checks are all run by the
 * native object through IGxObjectFilter. Each check returns a bool, and the choice and save checks
 * also carry a by-ref value that the filter can change.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterCadAnnotationClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "059C25ED-C7DD-11D4-9BCE-00C04FA33299" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCadAnnotationClassesClass : GxFilterCadAnnotationClasses, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// Takes the object as an interface pointer and answers with a bool only.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// result is both in and out, so an esriDoubleClickResult goes in and the filter's value is
		/// read back after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		/// <summary>
		/// newObjectName is passed as a BSTR, and objectAlreadyExists returns through ref as set by
		/// the filter.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
