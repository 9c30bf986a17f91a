/*
 * Binds a COM factory whose only member, Create, takes initializationData as a by-ref VARIANT and
 * returns an IExtensionManager interface pointer from the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Controls
{
	[ComImport, Guid("7191B166-A102-4ADD-A302-DA7A5B21F250"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class EngineExtensionManagerFactoryClass : EngineExtensionManagerFactory, IEngineExtensionManagerFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IExtensionManager Create([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
	}
}
