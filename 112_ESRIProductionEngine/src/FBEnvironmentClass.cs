/*
 * Wraps a COM environment object that also raises events. Its methods suppress, unsuppress or shut
 * down events, look up a function alias by GUID string, list the displayable functions as a
 * property set, set the current coordinates with a key combination, and initialize the
 * environment. The two events are wired to the COM object's event source.
 */
using ESRI.ArcGIS.Geodatabase;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// ComSourceInterfaces takes a list of source interface names separated by null characters and
	/// ended by a double null; it names IFBEnvironmentEvents as the interface whose calls become
	/// the events below.
	/// </summary>
	[Guid("A936C5C3-F446-407B-868E-01E8BA760E65")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ESRI.Production.Engine.IFBEnvironmentEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class FBEnvironmentClass : FBEnvironment, IFBEnvironment, IFBEnvironmentEvents_Event
	{
		//
		// IFBEnvironment implementation
		//
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SuppressEvents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnsuppressEvents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ShutdownEvents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAlias([In, MarshalAs(UnmanagedType.BStr)] string strFunctionGuid);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPropertySet GetDisplayableFBFunctionsList();

		/// <summary>
		/// The point properties go across as an interface pointer and the key combination as the
		/// pltsFBKeyCombo enum value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetCurrentCoordinates([In, MarshalAs(UnmanagedType.Interface)] IFBPointProperties ipFBPointProperties, [In] pltsFBKeyCombo eKeyCombo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In] bool bIsInitialize);
		/// <summary>
		/// Because these events are extern on a ComImport class, adding or removing a handler
		/// connects to or disconnects from the COM object's event source rather than a managed
		/// delegate field.
		/// </summary>
		public virtual extern event IFBEnvironmentEvents_OnFBEnvironmentChangeEventHandler OnFBEnvironmentChange;
		public virtual extern event IFBEnvironmentEvents_OnFBPointChangeEventHandler OnFBPointChange;
	}
}
