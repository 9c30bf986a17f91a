/*
 * Declares a vtable-only COM collection whose items travel as IPersist references. Callers pass
 * items in, fetch them back by int index and read the size through Count, and each call is
 * forwarded to the COM object.
 */
using System;
 using ESRI.ArcGIS.esriSystem;
 using System.Runtime.CompilerServices;
 using System.Runtime.InteropServices;

using stdole;

namespace ESRI.PLTS
{
	namespace Framework.COM
	{



		#region Object class for IStorableArray

		[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), Guid("83D957E0-CF3D-47DA-A390-E859036569DF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		public interface IStorableArray
		{
			#region Methods for IStorableArray

			[MethodImpl(MethodImplOptions.InternalCall)]
			void Add([In, MarshalAs(UnmanagedType.Interface)]  IPersist ipPersist);
			[MethodImpl(MethodImplOptions.InternalCall)]
			void Clear();
			/// <summary>
			/// Description:  
			/// <br>Returns the object at the specified location</br>
			/// </summary>
			/// <param name="intIndex">The index of the object to return</param>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			IPersist GetItem([In]  int intIndex);

			#endregion
        /// <summary>
        /// Count is declared after GetItem, so its getter takes the next vtable slot, and moving
        /// this declaration would shift that binding.
        /// </summary>
        int Count { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		}

		#endregion
	}
}
