/*
 * Declares a COM interface for registering or unregistering an object as versioned, with flags
 * about moving edits to base and compressing, and for querying that registration.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport, Guid("4A1FB361-B863-11d1-9CE7-0000F8780619"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IVersionedObject
	{
		void RegisterAsVersioned([In] bool isVersioned);
		bool SupportsMovingEditsToBase();
		void RegisterAsVersioned3([In] bool moveEditsToBase);
		void UnRegisterAsVersioned3([In] bool compressDefault);
		/// <summary>
		/// Returns both registration flags in one call through out parameters.
		/// </summary>
		void GetVersionRegistrationInfo(out bool isRegistered, out bool isMovingEditsToBase);
		bool IsRegisteredAsVersioned { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
