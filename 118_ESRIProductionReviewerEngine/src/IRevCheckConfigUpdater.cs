/*
 * Declares one COM method that takes an older configuration as a property set together with an
 * existing IRevCheckConfig.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	[Guid("0C481F2B-1479-4185-8EE2-64E2CCA52B60")]
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRevCheckConfigUpdater
	{
		/// <summary>
		/// Nothing is returned, so any effect has to appear on the objects passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Update_9_2_ToCurrent([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In, MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
