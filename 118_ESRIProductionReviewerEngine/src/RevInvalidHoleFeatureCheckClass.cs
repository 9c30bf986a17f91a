/*
 * Lets .NET create the COM check object with the Guid below and call it, and the runtime carries
 * each call across to COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ESRI.Production.Reviewer.Engine
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("55B9B771-0AC0-4B07-B7AA-4DCD568E2B2F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	public class RevInvalidHoleFeatureCheckClass : RevInvalidHoleFeatureCheck, IRevCheckConfigUpdater
	{
		/// <summary>
		/// Extern with InternalCall: the runtime calls the COM object's method, and the only
		/// visible effect falls on ipConfigToUpdate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_9_2_ToCurrent([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet ipOldConfig, [In][MarshalAs(UnmanagedType.Interface)] ESRI.Production.Engine.IRevCheckConfig ipConfigToUpdate);
	}
}
