/*
 * Makes the COM check object with the Guid below creatable from .NET, and the runtime routes each
 * member call into that object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("CA5C29E2-18C9-4702-92A5-6AC810B27181")]
	[ComImport()]
	public class RevGeoOnGeoCheckClass : RevGeoOnGeoCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Runs inside the COM object; the void return means the passed config is the only place a
		/// caller can observe a change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
