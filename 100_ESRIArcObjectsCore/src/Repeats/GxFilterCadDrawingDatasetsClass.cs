/*
 * Wraps a creatable COM filter object so managed code can ask it three yes-or-no questions about
 * catalog items. Constructing the class creates the native object registered under the listed
 * CLSID, and every method forwards to that object.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;
    using stdole;

	/// <summary>
	/// GxFilterCadDrawingDatasetsClass
	/// </summary>
	[ClassInterface( ClassInterfaceType.None )]
	[Guid( "B4EAA08B-2B4F-11D3-9B38-00C04FA33299" )]
	[ComImport]
	[TypeLibType( TypeLibTypeFlags.FCanCreate )]
	public class GxFilterCadDrawingDatasetsClass : GxFilterCadDrawingDatasets, IGxObjectFilter
	{
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanDisplayObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object );
		/// <summary>
		/// result is copied in and back out, so whatever value the native side writes into it is
		/// what the caller sees after the call returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanChooseObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Object, [In, Out, ComAliasName( "ESRI.ArcObjects.Core.esriDoubleClickResult" )] ref esriDoubleClickResult result );
		[System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
		public virtual extern bool CanSaveObject( [In, MarshalAs( UnmanagedType.Interface )] IGxObject Location, [In, MarshalAs( UnmanagedType.BStr )] string newObjectName, [In, Out] ref bool objectAlreadyExists );
		#endregion
	}
}
