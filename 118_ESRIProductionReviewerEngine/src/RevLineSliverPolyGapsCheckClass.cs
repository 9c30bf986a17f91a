/*
 * Wraps the creatable COM check object with the Guid below so .NET code can construct it and reach
 * its updater method through the runtime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A8810BCC-24CF-49E0-87B5-1FC4C48C379C")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RevLineSliverPolyGapsCheckClass : RevLineSliverPolyGapsCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// The method body lives in COM, and since it is void, changes can show up only on the
		/// config object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
