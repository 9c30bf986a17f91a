using System;
 using ESRI.ArcGIS.Geodatabase;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI.PLTS
{
	namespace Framework.COM
	{




		#region Object class for ISelectionData
		/// <summary>
		/// Pure IUnknown interface with no TypeLibType flags, so only early-bound callers can use
		/// it, and member order must match the native vtable exactly. get_SelectionSetCount and
		/// get_SelectionSet are plain methods here, not properties, because they lack SpecialName;
		/// renaming them is harmless but reordering is not.
		/// </summary>
		[ComImport, Guid("61178597-18B4-4787-AB8B-85B8159A0719"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		public interface ISelectionData
		{
			#region Methods for ISelectionData
			/// <summary>
			/// Description:  
			/// <br>Adds a selection set to the instance.</br>
			/// </summary>
			/// <param name="ipSelectionSet">The SelectionSet to add.</param>
			[MethodImpl(MethodImplOptions.InternalCall)]
			void AddSelectionSet([In, MarshalAs(UnmanagedType.Interface)]  ISelectionSet ipSelectionSet);
			/// <summary>
			/// Description:  
			/// <br>Removes a selection set from the instance.</br>
			/// </summary>
			/// <param name="lIndex">The index of the selection set to remove.</param>
			[MethodImpl(MethodImplOptions.InternalCall)]
			void RemoveSelectionSet([In]  int lIndex);
			/// <summary>
			/// Description:  
			/// <br>Gets the number of selection sets.</br>
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			int get_SelectionSetCount();
			/// <summary>
			/// Description:  
			/// <br>Gets a specific selection set.</br>
			/// </summary>
			/// <param name="lIndex">The index of the selection set.</param>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			ISelectionSet get_SelectionSet([In]  int lIndex);
			#endregion
        ESRI.ArcGIS.Geometry.IGeometry SelectionGeometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        asfSelectionOption UserChoice { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
		}

		#endregion
	}
}
