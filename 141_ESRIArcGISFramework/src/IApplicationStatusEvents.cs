/*
 * Declares a callback interface with one parameterless Initialized method; the delegate
 * IApplicationStatusEvents_InitializedEventHandler has the same empty signature.
 */
namespace ESRI.ArcGIS.Framework
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


	[ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("B93E627D-8506-4915-887D-B306B0482BA4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IApplicationStatusEvents
	{
		#region Methods

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialized();

		#endregion
	}
}
