/*
 * Declares a COM-creatable factory whose two calls the runtime forwards to the native object
 * registered under the class GUID. CanCreate asks whether a data window can be made for the given
 * application object, and Create returns it as IDataWindow.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace ESRI.ArcObjects.Core
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("2BF3A4DF-AFB7-11D1-8750-0000F8751720")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class MapInsetWindowFactoryClass : MapInsetWindowFactory, IDataWindowFactory
	{
		#region Overridden Class Methods

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCreate([In, MarshalAs(UnmanagedType.IDispatch)] object app);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataWindow Create([In, MarshalAs(UnmanagedType.IDispatch)] object app);

		#endregion
	}
}
