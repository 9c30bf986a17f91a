/*
 * Declares a managed wrapper for a native catalog filter: because of ComImport and FCanCreate,
 * `new` on this class creates the native object named by its Guid, and each of the three extern
 * members passes its call straight to that object's IGxObjectFilter implementation with no managed
 * logic in between.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterDatasetsAndLayersClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "701C66DB-1DD1-11D3-9F56-00C04F6BC69E" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterDatasetsAndLayersClass : GxFilterDatasetsAndLayers, IGxObjectFilter
	{
		#region Methods
		/// <summary>
		/// newObjectName is marshaled as a BSTR. An empty managed string and a null one arrive as
		/// different values on the native side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// Because result is passed by ref, the caller's own variable receives whatever value the
		/// native filter leaves in it when the call returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		/// <summary>
		/// Location and newObjectName together describe the proposed save target, and
		/// objectAlreadyExists is copied back into the caller's variable when the call returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
