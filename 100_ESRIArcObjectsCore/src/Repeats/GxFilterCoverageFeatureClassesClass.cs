/*
 * Represents a creatable native filter object whose three filter checks forward straight to COM.
 * It also lists INativeType, so casting an instance to that interface makes the runtime query the
 * native object for it.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterCoverageFeatureClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "29652E4D-E65E-11D3-A682-0008C7D3AE8D" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCoverageFeatureClassesClass : GxFilterCoverageFeatureClasses, IGxObjectFilter, INativeType
	{
		#region Methods
		/// <summary>
		/// The item is passed as an interface pointer and is not copied. The boolean comes from the
		/// native object, while errors arrive as exceptions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
