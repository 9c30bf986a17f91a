/*
 * Declares the COM check object with the Guid below as a creatable .NET class whose single method
 * is forwarded to COM at runtime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("F95E2CE9-85A9-443B-8006-7B0B0C03CBC9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class RevLinePathClosesItselfCheckClass : RevLinePathClosesItselfCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Nothing comes back from the call; both interface arguments are marshaled into COM only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
