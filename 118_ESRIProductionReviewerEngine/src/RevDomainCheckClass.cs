/*
 * Binds the COM check object with the Guid below to a .NET class, so instances come from COM and
 * each call is forwarded there by the runtime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("BA214CC7-551E-46B1-9A7E-7006D04DB7CE")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevDomainCheckClass : RevDomainCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Both arguments pass in as COM interface pointers; with no return value, any update must
		/// land on ipConfigToUpdate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
