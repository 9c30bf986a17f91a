/*
 * Gives managed code a class it can instantiate with new for a native filter component. The
 * runtime creates the COM object from the class GUID, and the display, choose and save checks are
 * all answered inside that object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterCadFeatureClassesClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "71048673-CACF-11D4-A25E-444553547777" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCadFeatureClassesClass : GxFilterCadFeatureClasses, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		/// <summary>
		/// The proposed name is marshaled as a BSTR and objectAlreadyExists travels both ways, so
		/// the native answer replaces whatever the caller put in.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
