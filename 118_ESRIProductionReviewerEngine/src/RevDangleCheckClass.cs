/*
 * Exposes a creatable COM check object to .NET by its Guid: new creates the COM instance, and the
 * runtime forwards every member call to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("17AAF0D7-F0C9-4C89-97E3-F93B61777B0F")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevDangleCheckClass : RevDangleCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// No managed body exists; the call runs in the COM object and returns nothing, so any
		/// effect appears on the passed-in config.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
