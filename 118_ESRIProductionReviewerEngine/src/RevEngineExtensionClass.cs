/*
 * Wraps a COM extension object that runs a reviewer session and also reports its name, product
 * name, description and enabled state. StartSession takes an IRevSession and StopSession takes
 * none, while ReviewerSession reads one back. Startup and Shutdown come from the extension
 * interface. Events from _IRevEngineExtensionEvents reach .NET subscribers through the event
 * interface in the declaration, and every member body lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// ComSourceInterfaces names the outgoing event interface, which lets .NET handlers attach to
	/// events this COM object raises.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("ESRI.Production.Engine._IRevEngineExtensionEvents, ESRI.Production.Solution.Engine.Interop, Version=10.3.0.0, Culture=neutral, PublicKeyToken=49f88df635890024\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CD3AF131-0EA2-4C47-BBBB-F7FF1DE77AEB")]
	[ComImport()]
	public class RevEngineExtensionClass : RevEngineExtension, ESRI.Production.Engine.IRevEngineExtension, _IRevEngineExtensionEvents_Event, ESRI.ArcGIS.esriSystem.IExtension, ESRI.ArcGIS.esriSystem.IExtensionConfig
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartSession([In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevSession revSession);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopSession();
		public virtual extern ESRI.Production.Engine.IRevSession ReviewerSession
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
		public virtual extern string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// UnmanagedType.Struct marshals the object as a COM VARIANT, passed by ref, so the COM
		/// side can read it and may write it back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Startup([In][MarshalAs(UnmanagedType.Struct)] ref object initializationData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Shutdown();
		public virtual extern string ProductName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		public virtual extern string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The State setter is declared separately from the getter, so callers can change the
		/// extension state as well as read it.
		/// </summary>
		public virtual extern ESRI.ArcGIS.esriSystem.esriExtensionState State
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
